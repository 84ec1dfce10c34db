/*
 * Starts a TrussRT tool: Start runs the license check and then StartProtected inside the protected
 * launcher, and StartProtected picks the routine by Action. uiApp is static, so it must be set
 * before Start, and Result stays Failed unless a routine changes it.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Licensing;

namespace PrineRia.Revit.TrussRT
{
    public partial class Core
    {
        /// <summary>
        /// Family names of 3D grid instances begin with this.
        /// </summary>
        public const string FAMILY_GRID_LEFTPART = "TrussRT_3DGrid";

        public static UIApplication uiApp;

        public string Action;
        public Result Result = Result.Failed;

        public void Start()
        {
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForTrussRtLicense();
                StartProtected();
            });
        }

        public void StartProtected()
        {
            if (Action == "cModify3DGrid")
                Modify3DGrid(true, "3D");
        }

        /// <summary>
        /// Writes auto and trussmode onto the grid instance's "Auto" and "TrussMode" parameters.
        /// </summary>
        void Modify3DGrid(FamilyInstance gridArrayInfo, bool auto, string trussmode)
        {
            // With no grid, the status bar says so and the run ends Cancelled without opening a
            // transaction.
            if (gridArrayInfo == null)
            {
                MuiProgress.Status("No 3D grid selected.");
                Result = Result.Cancelled;
                return;
            }
            using (Transaction t = new Transaction(gridArrayInfo.Document, "Modify 3D grid"))
            {
                t.Start();
                // The flag is stored as the integer 1 or 0.
                gridArrayInfo.LookupParameter("Auto").Set(auto ? 1 : 0);
                gridArrayInfo.LookupParameter("TrussMode").Set(trussmode);
                t.Commit();
            }
            Result = Result.Succeeded;
        }
    }
}
