using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Common.Excecutors.Implementations;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the smart details window: the current set is the one read from the
    /// element when given, else a new set of the configuration type, for the selected hosts;
    /// GetCurentConfigVM gives it.
    /// </summary>
    public class ConfigManagerSettings : IConfigManagerVM<DetailsConfigurationTreeWindowVM>
    {
        private readonly DetailsConfigurationTreeWindowVM _currentConfigVm;

        public ConfigManagerSettings(SmartDetailsConfigurationType configType, UIApplication uiApp, TreeConfigMainWindow window, Document doc,
            bool isUpdate, List<SmartDetailHost> selectedElements, SmartDetailsConfiguration externalConfigFromElement = null,
            bool isOneUpdate = false, bool canBeModless = true, ActionExecutor actionExecutor = null)
        {
            _currentConfigVm = new DetailsConfigurationTreeWindowVM(
                externalConfigFromElement ?? new SmartDetailsConfiguration { ConfigurationType = configType }, selectedElements);
        }

        public DetailsConfigurationTreeWindowVM GetCurentConfigVM()
        {
            return _currentConfigVm;
        }
    }
}
