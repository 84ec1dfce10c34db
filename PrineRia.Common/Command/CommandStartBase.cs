/*
 * Revit external command base that forwards execution to an injected core. Execute passes the
 * UIApplication to Start, which stores it in UiApp and then hands the command itself to
 * Core.Start; the value returned is whatever the core leaves in its Result.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ElementSet = Autodesk.Revit.DB.ElementSet;
using Transaction = Autodesk.Revit.Attributes.TransactionAttribute;
using TransactionMode = Autodesk.Revit.Attributes.TransactionMode;
using Regeneration = Autodesk.Revit.Attributes.RegenerationAttribute;
using RegenerationMode = Autodesk.Revit.Attributes.RegenerationOption;

using PrineRia.Common.Core;
using Ac.AppApi.Controllers.Interfaces;
using Result = Autodesk.Revit.UI.Result;

namespace PrineRia.Common.Command
{
    /// <summary>
    /// Manual transaction mode means Revit opens no transaction around the command, so any model
    /// edits must open their own.
    /// </summary>
    [Regeneration(RegenerationMode.Manual)]
    [Transaction(TransactionMode.Manual)]
    public abstract class CommandStartBase : ICommandStart, IExternalCommand, ISmartRevitAppWithResult
    {
        public UIApplication UiApp { get; set; }
        protected ICoreBase Core { get; set; }

        public abstract Result Start();

        protected CommandStartBase(ICoreBase core)
        {
            Core = core;
        }

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }

        public Result Start(UIApplication uiApp)
        {
            UiApp = uiApp;

            // UiApp is assigned first so the core can read it through the command.
            Core.Start(this);

            return Core.Result;
        }
    }
}
