using Autodesk.Revit.DB;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Repository.Configuration;
using PrineRia.Repository.Repositories.Implementations;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// The full editor's manager: as the single one, but it starts from the saved sets (changes
    /// of a cancelled window are dropped), and OK also writes the repository.
    /// </summary>
    public class PartOrSheathingConfigurationVmConfigManager<T> : SinglePartOrSheathingConfigurationVmConfigManager<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document document, GenericRepository<T> repository, string selectedConfigurationId)
            : base(form, document, Reloaded(repository), selectedConfigurationId)
        {
            form.buttonOk.Click += (sender, args) => Repository.Save();
        }

        private static GenericRepository<T> Reloaded(GenericRepository<T> repository)
        {
            repository.GetConfigBaseInfo(true);
            return repository;
        }
    }
}
