/*
 * Creates the view model behind the smart-details tree configuration window by choosing one of two
 * manager types and passing the caller's application, window, selected hosts and update flags on
 * to it.
 */
using System.Collections.Generic;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Common.Excecutors.Implementations;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Repository.Configuration;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class DetailsConfigManagerFactory
    {
        /// <summary>
        /// Callers that leave out the optional arguments get no external configuration, isOneUpdate
        /// false, canBeModless true and a null executor; these values are passed through as given.
        /// </summary>
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(SmartDetailsConfigurationType configType, 
            UIApplication uiApp, 
            TreeConfigMainWindow window, 
            Document doc,
            bool isUpdate, 
            List<SmartDetailHost> selectedElements, 
            SmartDetailsConfiguration externalConfigFromElement = null, 
            bool isOneUpdate = false, 
            bool canBeModless = true,
            ActionExecutor actionExecutor = null)
        {
            // The choice depends only on the global tool type, never on configType or the selected
            // elements; doc and actionExecutor are passed only to the general manager.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                // Receives the arguments in the same order as the general manager below, but
                // without doc and actionExecutor.
                return new MepConfigurationsManager(configType, 
                    uiApp, 
                    window, 
                    isUpdate, 
                    selectedElements, 
                    externalConfigFromElement, 
                    isOneUpdate, canBeModless);
            }

            // Used for every tool type for which IsMepHanges returns false; actionExecutor reaches
            // it as null unless the caller supplies one.
            return new ConfigManagerSettings(configType,
                uiApp,
                window,
                doc,
                isUpdate,
                selectedElements,
                externalConfigFromElement, 
                isOneUpdate, canBeModless, actionExecutor);
        }
    }
}
