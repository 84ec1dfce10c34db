/*
 * Runs the sort-mark command on fake documents whose selected family instances each have a point
 * location and a Mark of old. It checks that marks are written in location order inside one named
 * transaction group, and that saved mark parts build the mark text. It checks that an empty
 * selection or a refused licence leaves marks and transactions untouched. It also checks how mark
 * parts compare, and when their values need converting to integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Revit.Extentions.Common.Controls.SortMarkClasses.Config;
using PrineRia.Revit.SortMark.Commands;
using PrineRia.Example;
using Xunit;
using SortMarkCore = PrineRia.Revit.SortMark.Core.Core;

namespace PrineRia.Tests
{
    public class SortMarkTests
    {
        /// <summary>
        /// Adds one instance per point, gives each a string Mark of old, and selects them all, so
        /// the command works on the whole list.
        /// </summary>
        static UIApplication Model(out List<Element> elements, params XYZ[] points)
        {
            var doc = new Document();
            elements = points.Select(p =>
            {
                var e = doc.AddElement(new FamilyInstance { Location = new LocationPoint(p) });
                e.AddParameter(new Parameter("Mark", StorageType.String, "old"));
                return (Element)e;
            }).ToList();
            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(elements.Select(e => e.Id).ToList());
            return new UIApplication(uiDoc);
        }

        static string Mark(Element e) => e.get_Parameter(BuiltInParameter.ALL_MODEL_MARK).AsString();

        [Fact]
        public void SortElements_MarksSelectionInLocationOrder_InOneNamedGroup()
        {
            // The points are given out of order; marks 4,3,2,1 fit sorting by x, then y, then z:
            // (1,1,0), (1,1,3), (1,2,0), (5,0,0).
            var app = Model(out var els, new XYZ(5, 0, 0), new XYZ(1, 2, 0), new XYZ(1, 1, 3), new XYZ(1, 1, 0));
            bool called = false;
            // Licence checking is off so no licence is needed; calledFromCLT is a hook whose call
            // is checked after the run.
            var cmd = new cSortElements { CheckForLicence = false, calledFromCLT = () => called = true };

            Assert.Equal(Result.Succeeded, cmd.Start(app));
            Assert.Equal(new[] { "4", "3", "2", "1" }, els.Select(Mark));
            var doc = app.ActiveUIDocument.Document;
            Assert.Equal("Sort Elements", Assert.Single(doc.TransactionGroups).Name);
            Assert.All(doc.Transactions, t => Assert.Same(doc.TransactionGroups[0], t.Group));
            Assert.True(called);
        }

        [Fact]
        public void SortElements_BuildsMarksFromSavedParts()
        {
            var app = Model(out var els, new XYZ(2, 0, 0), new XYZ(1, 0, 0));
            // MarkParts is static and shared, so the finally block resets it for the other tests.
            SortMarkCore.MarkParts = new List<SMMarkPart>
            {
                new SMMarkPart { Parameter = new SMParameter(), Prefix = "W", Spaces = 3, StartNr = 9 },
                new SMMarkPart { Parameter = new SMParameter(), Prefix = "-", Letters = true, StartNr = 26, Suffix = "!" },
                new SMMarkPart { Prefix = "/C" },
            };
            try
            {
                new cSortElements { CheckForLicence = false }.Start(app);
            }
            finally
            {
                SortMarkCore.MarkParts = null;
            }
            // Numbering starts at the second element: the first part pads 9 and 10 to three digits
            // after W, the lettered part turns 26 and 27 into Z and AA, and /C ends each mark.
            Assert.Equal(new[] { "W010-AA!/C", "W009-Z!/C" }, els.Select(Mark));
        }

        [Fact]
        public void SortElements_EmptySelection_Cancelled_NothingChanged()
        {
            var app = Model(out var els, new XYZ(1, 0, 0));
            // Clearing the selection after Model leaves the command nothing to sort.
            app.ActiveUIDocument.Selection.SetElementIds(new List<ElementId>());

            Assert.Equal(Result.Cancelled, new cSortElements { CheckForLicence = false }.Start(app));
            Assert.Equal("old", Mark(els[0]));
            Assert.Empty(app.ActiveUIDocument.Document.TransactionGroups);
            Assert.Empty(app.ActiveUIDocument.Document.Transactions);
        }

        [Fact]
        public void Execute_LicenceRefused_ShowsWarning_NothingChanged()
        {
            var app = Model(out var els, new XYZ(1, 0, 0));
            string message = null;
            var result = Result.Succeeded;
            // Execute keeps its default licence check, which refuses here, so a warning shows and
            // no transaction starts.
            var shown = Dialogs.Answer(() => result = new cSortElements().Execute(new ExternalCommandData(app), ref message, new ElementSet()));

            Assert.NotEqual(Result.Succeeded, result);
            Assert.Contains(shown, t => t.Contains("You don't have a license for this feature"));
            Assert.Equal("old", Mark(els[0]));
            Assert.Empty(app.ActiveUIDocument.Document.Transactions);
        }

        /// <summary>
        /// Builds parts that differ only in converter, modify option, letters and spaces, so each
        /// assert varies one of these.
        /// </summary>
        static SMMarkPart Part(Func<string, int> converter, SMParameter.ParameterModificationOption option, bool letters, int spaces)
        {
            var p = new SMParameter { Name = "Mark", ModifyOption = option, ValueToIntConverter = converter };
            return new SMMarkPart(p, spaces, 1, "A", "B", letters, "-", 1, 2, 0);
        }

        [Fact]
        public void MarkPart_IsEqual_ComparesSettingsAndParameter()
        {
            var all = SMParameter.ParameterModificationOption.EnableLettersAndDigits;
            var a = Part(null, all, false, 2);
            Assert.True(a.IsEqual(Part(null, all, false, 2)));
            Assert.False(a.IsEqual(Part(null, all, false, 3)));
            Assert.False(a.IsEqual(Part(null, SMParameter.ParameterModificationOption.EnableOnlyDigits, false, 2)));
            Assert.False(a.IsEqual(null));
            // A default part differs from a fully set one, but two default parts count as equal.
            Assert.False(new SMMarkPart().IsEqual(a));
            Assert.True(new SMMarkPart().IsEqual(new SMMarkPart()));
        }

        [Fact]
        public void MarkPart_ConversionToIntNeeded_OnlyWithConverterLettersAndDigitsAndFormatting()
        {
            Func<string, int> conv = int.Parse;
            var all = SMParameter.ParameterModificationOption.EnableLettersAndDigits;
            // Conversion is needed only with a converter, letters-and-digits mode, and letters or
            // padding spaces; dropping any one of these gives false below.
            Assert.True(Part(conv, all, true, 0).ConversionToIntNeeded());
            Assert.True(Part(conv, all, false, 3).ConversionToIntNeeded());
            Assert.False(Part(conv, all, false, 0).ConversionToIntNeeded());
            Assert.False(Part(null, all, true, 3).ConversionToIntNeeded());
            Assert.False(new SMMarkPart { Letters = true }.ConversionToIntNeeded());
            Assert.False(Part(conv, SMParameter.ParameterModificationOption.EnableOnlyDigits, true, 3).ConversionToIntNeeded());
        }
    }
}
