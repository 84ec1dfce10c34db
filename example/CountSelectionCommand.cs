/*
 * Shows the command base at its smallest. The command hands a new core to the base, and the core
 * counts the active document's selected element ids, shows the count in a dialog and reports the
 * outcome.
 */
using Autodesk.Revit.UI;
using PrineRia.Common.Command;
using PrineRia.Common.Core;

namespace PrineRia.Example
{
    /// <summary>
    /// The example of the command base: a command whose core counts the selected elements.
    /// </summary>
    public class CountSelectionCommand : CommandStartBase
    {
        public CountSelectionCommand() : base(new CountSelectionCore()) { }

        public override Result Start() => Start(UiApp);
    }

    public class CountSelectionCore : ICoreBase
    {
        public Result Result { get; set; }
        public ICommandStart Command { get; set; }
        public int Count { get; private set; }

        public void Start(ICommandStart command)
        {
            Command = command;
            Count = command.UiApp.ActiveUIDocument.Selection.GetElementIds().Count;
            TaskDialog.Show("Count selection", Count + " element(s) selected.");
            // An empty selection ends Cancelled, not Failed.
            Result = Count > 0 ? Result.Succeeded : Result.Cancelled;
        }
    }
}
