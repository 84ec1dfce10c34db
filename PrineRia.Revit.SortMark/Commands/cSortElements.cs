/*
 * Runs the element-sorting action from Revit: Execute and the Start entry point both configure a
 * new Core for the "cSortElements" action and run it, returning the Result that Core holds
 * afterwards.
 */
#region usings

using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.AppApi.Controllers.Interfaces;

#endregion

namespace PrineRia.Revit.SortMark.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cSortElements  : IExternalCommand, IExternalCommandAvailability,  ISmartRevitAppWithResult
    {

        /// <summary>
        /// Defaults to true, which makes Start call core.Start; when false, core.StartProtected
        /// runs instead.
        /// </summary>
        public bool CheckForLicence { get; set; } = true;

        public Action calledFromCLT;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            return Start(commandData.Application);
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }


        public Result Start(UIApplication UiApp)
        {

            var core = new Core.Core();

            // UiApp and TransactionGroupName are static, so they are shared by every Core instance
            // and must be set before the core starts.
            Core.Core.UiApp = UiApp;

            core.Action = "cSortElements";
            // Passed through unchanged, so it stays null unless a caller assigns it.
            core.CalledFromCLT = calledFromCLT;

            Core.Core.TransactionGroupName = Ac.Mui.Localization.GetString("menuItemSortElements");

            if (CheckForLicence)
            {
                core.Start();
            }
            else
            {
                core.StartProtected();
            }


            return core.Result;
        }
    }
}
