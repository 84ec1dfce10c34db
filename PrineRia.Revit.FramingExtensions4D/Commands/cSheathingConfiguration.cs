/*
 * Opens the settings window for SheathingConfigurationVM sets through the shared shower. A true
 * answer gives Succeeded, and anything else gives Cancelled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace PrineRia.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the sheathing settings window; Succeeded when it is closed with OK.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cSheathingConfiguration : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Only an explicit true counts, so a null answer with no dialog result ends as
            // Cancelled.
            return TMainWindow2PartOrSheathingConfigurationShower.ShowForm<SheathingConfigurationVM>(commandData.Application) == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}
