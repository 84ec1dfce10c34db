using Autodesk.Revit.DB;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Repository.Configuration;
using PrineRia.Repository.Repositories.Implementations;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// The full editor's manager: as the single one, and OK also writes the repository.
    /// </summary>
    public class PartOrSheathingConfigurationVmConfigManager<T> : SinglePartOrSheathingConfigurationVmConfigManager<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document document, GenericRepository<T> repository, string selectedConfigurationId)
            : base(form, document, repository, selectedConfigurationId)
        {
            form.buttonOk.Click += (sender, args) => Repository.Save();
        }
    }
}
