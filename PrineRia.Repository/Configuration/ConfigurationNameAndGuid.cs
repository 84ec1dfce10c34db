/*
 * Holds a setting set's name and its GUID as plain text.
 */
namespace PrineRia.Repository.Configuration
{
    public class ConfigurationNameAndGuid
    {
        public string Name { get; set; }
        public string Guid { get; set; }
    }
}
