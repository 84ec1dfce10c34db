using System.IO;
using PrineRia.Repository.Configuration;
using PrineRia.Repository.Repositories.Implementations;
using PrineRia.Utilities.AppDomainUtils;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// The one shared repository of the part or sheathing sets of T, in the user's settings folder.
    /// </summary>
    public class PartOrSheathingConfigurationVmRepository<T> : GenericRepository<T> where T : class, IXmlConfiguration, new()
    {
        private static PartOrSheathingConfigurationVmRepository<T> _repository;

        private PartOrSheathingConfigurationVmRepository(string filePath) : base(filePath)
        {
        }

        public static GenericRepository<T> GetRepository()
        {
            return _repository ?? (_repository = new PartOrSheathingConfigurationVmRepository<T>(Path.Combine(ConfigAppDomain.GetSettingsFolder(), typeof(T).Name + "s.xml")));
        }
    }
}
