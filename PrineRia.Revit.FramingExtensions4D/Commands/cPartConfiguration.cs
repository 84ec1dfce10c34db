/*
 * External command that opens the part settings window through the shared shower with
 * PartConfigurationVM and maps its answer to a Revit result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

namespace PrineRia.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the part settings window; Succeeded when it is closed with OK.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cPartConfiguration : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // ShowForm's answer is compared with true, so false and null both give Cancelled.
            return TMainWindow2PartOrSheathingConfigurationShower.ShowForm<PartConfigurationVM>(commandData.Application) == true ? Result.Succeeded : Result.Cancelled;
        }
    }
}
