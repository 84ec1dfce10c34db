/*
 * External command that hands the active UI document to ReverseOpeningFrameEndIntersectionService
 * and returns whatever result its prompt gives.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Services;

namespace PrineRia.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// In manual transaction mode Revit opens no transaction, so any model change must start its
    /// own.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cReverseOpeningFrameEndIntersection : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return new ReverseOpeningFrameEndIntersectionService(commandData.Application.ActiveUIDocument).PromptToReverseDeleteType();
        }
    }
}
