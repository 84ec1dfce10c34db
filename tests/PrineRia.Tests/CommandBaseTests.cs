/*
 * Runs the example selection-counting command through the host's Execute entry point. With two
 * elements selected it succeeds and keeps the UI application it was given; with an empty selection
 * it reports Cancelled.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Example;
using Xunit;

namespace PrineRia.Tests
{
    public class CommandBaseTests
    {
        [Fact]
        public void ExecuteHandsTheSessionToTheCoreAndReturnsItsResult()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            // AddElement hands out fresh ids counting up from 1000, so the two selected ids
            // differ.
            uiDoc.Selection.SetElementIds(new[] { doc.AddElement(new Element()).Id, doc.AddElement(new Element()).Id });
            var command = new CountSelectionCommand();
            string message = null;

            Assert.Equal(Result.Succeeded, command.Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet()));
            // The command keeps the UI application from the command data, so its active document
            // is the very one built here.
            Assert.Same(uiDoc, command.UiApp.ActiveUIDocument);

            uiDoc.Selection.SetElementIds(new ElementId[0]);
            Assert.Equal(Result.Cancelled, command.Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet()));
        }
    }
}
