using System.Collections.Generic;
using Autodesk.Revit.UI;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the MEP hangers tool: the general manager without a document or an
    /// action executor.
    /// </summary>
    public class MepConfigurationsManager : ConfigManagerSettings
    {
        public MepConfigurationsManager(SmartDetailsConfigurationType configType, UIApplication uiApp, TreeConfigMainWindow window,
            bool isUpdate, List<SmartDetailHost> selectedElements, SmartDetailsConfiguration externalConfigFromElement,
            bool isOneUpdate, bool canBeModless)
            : base(configType, uiApp, window, null, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless)
        {
        }
    }
}
