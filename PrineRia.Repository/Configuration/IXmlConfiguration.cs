namespace PrineRia.Repository.Configuration
{
    /// <summary>
    /// A named setting set, told apart by its GUID.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }
        string ConfigurationName { get; set; }
    }
}
