namespace PrineRia.Repository.Configuration
{
    /// <summary>
    /// A setting set that a repository keeps as XML (XmlSerializer), so T must serialize.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T> : IXmlConfiguration where T : IXmlConfiguration
    {
    }
}
