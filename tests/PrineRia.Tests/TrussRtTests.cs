/*
 * Tests the 3D-grid modify command against an in-memory Revit document whose family instances
 * carry Auto and TrussMode parameters. Each test selects elements and runs the command in one of
 * two ways: through its public Start, where the licence check refuses, or directly through
 * Core.StartProtected, past that check. It then checks parameter values, the progress status text
 * and the document's transactions. Core.uiApp is static state shared by every run.
 */
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Example;
using PrineRia.Revit.TrussRT;
using PrineRia.Revit.TrussRT.Commands;
using Xunit;

namespace PrineRia.Tests
{
    public class TrussRtTests
    {
        /// <summary>
        /// Each instance starts with Auto 0 and TrussMode "none", so a test can tell which
        /// instances the command changed.
        /// </summary>
        static FamilyInstance Instance(Document doc, string familyName)
        {
            var fi = doc.AddElement(new FamilyInstance { Symbol = new FamilySymbol { Family = new Family { Name = familyName } } });
            fi.AddParameter(new Parameter("Auto", StorageType.Integer, 0));
            fi.AddParameter(new Parameter("TrussMode", StorageType.String, "none"));
            return fi;
        }

        /// <summary>
        /// The selection is set by element ids and wrapped in a UIApplication, the form the command
        /// receives.
        /// </summary>
        static UIApplication Select(Document doc, params Element[] selected)
        {
            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(new List<ElementId>(System.Array.ConvertAll(selected, e => e.Id)));
            return new UIApplication(uiDoc);
        }

        // Starts the command's core behind the licence check, as Core.Start does once it passes.
        static Result Modify3DGrid(Document doc, params Element[] selected)
        {
            // Core.uiApp is static, so it must be set before StartProtected, and each call
            // replaces the previous selection.
            Core.uiApp = Select(doc, selected);
            var core = new Core { Action = "cModify3DGrid" };
            core.StartProtected();
            return core.Result;
        }

        [Fact]
        public void Modify3DGrid_RefusedLicenceChangesNothing_BehindItChangesTheSelectedGridOnly()
        {
            var doc = new Document();
            var other = Instance(doc, "Truss");
            // The name starts with FAMILY_GRID_LEFTPART, which makes the command treat this
            // instance as a grid, unlike "Truss".
            var grid = Instance(doc, Core.FAMILY_GRID_LEFTPART + " 12m");

            Dialogs.Answer(() => Assert.NotEqual(Result.Succeeded, new cModify3DGrid().Start(Select(doc, grid))));
            // No transaction was recorded, so the refused start modified nothing.
            Assert.Empty(doc.Transactions);

            // The other instance is selected too but stays "none", and the change happens in one
            // committed transaction.
            Assert.Equal(Result.Succeeded, Modify3DGrid(doc, other, grid));
            Assert.Equal(1, grid.LookupParameter("Auto").AsInteger());
            Assert.Equal("3D", grid.LookupParameter("TrussMode").AsString());
            Assert.Equal("none", other.LookupParameter("TrussMode").AsString());
            Assert.Equal(TransactionStatus.Committed, Assert.Single(doc.Transactions).Status);
        }

        [Fact]
        public void Modify3DGrid_NoGridSelected_ReportsStatus_NothingChanged()
        {
            var doc = new Document();
            var other = Instance(doc, "Truss");

            // With no grid in the selection, the command reports a status and opens no
            // transaction.
            Assert.NotEqual(Result.Succeeded, Modify3DGrid(doc, other));
            Assert.Equal("No 3D grid selected.", MuiProgress.StatusText);
            Assert.Equal("none", other.LookupParameter("TrussMode").AsString());
            Assert.Empty(doc.Transactions);
        }
    }
}
