/*
 * Runs the 3D grid modify action as a Revit external command: Execute and Start both hand the
 * application to the TrussRT core, set its Action and return the Result it ends with.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.AppApi.Controllers.Interfaces;

namespace PrineRia.Revit.TrussRT.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModify3DGrid : IExternalCommand, ISmartRevitAppWithResult
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }

        public Result Start(UIApplication UiApp)
        {
            var core = new Core();
            Core.uiApp = UiApp;
            core.Action = "cModify3DGrid";
            core.Start();
            return core.Result;
        }
    }
}
