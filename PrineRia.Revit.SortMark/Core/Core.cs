/*
 * Writes sequential marks after a license check: the selected elements are sorted by location, and
 * each one's Mark gets the joined text of all mark parts for its position. UiApp,
 * TransactionGroupName and MarkParts are static and must be set before Start, and Action picks the
 * routine. The group is assimilated, so all writes form one undo step.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.ElementUtils;
using PrineRia.Licensing;
using PrineRia.Revit.Extentions.Common.Controls.SortMarkClasses.Config;

namespace PrineRia.Revit.SortMark.Core
{
    public class Core
    {
        public static UIApplication UiApp;
        public static string TransactionGroupName;
        /// <summary>
        /// The saved mark configuration; with none, one numeric part starting at 1 is used.
        /// </summary>
        public static List<SMMarkPart> MarkParts;

        public string Action;
        public System.Action CalledFromCLT;
        public Result Result = Result.Failed;

        public void Start()
        {
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForSortMarkLicense();
                StartProtected();
            });
        }

        public void StartProtected()
        {
            if (Action == "cSortElements")
                SortElements();
        }

        void SortElements()
        {
            UIDocument uiDoc = UiApp.ActiveUIDocument;
            List<Element> elements = SelectionUtils.GetSelectionElements(uiDoc);
            if (elements.Count == 0)
            {
                Result = Result.Cancelled;
                return;
            }
            List<SMMarkPart> parts = MarkParts != null && MarkParts.Count > 0
                ? MarkParts
                : new List<SMMarkPart> { new SMMarkPart { Parameter = new SMParameter() } };
            // Equal X falls through to Y, then Z; exact ties keep their selection order because
            // OrderBy is stable.
            List<Element> sorted = elements.OrderBy(e => GetLocation(e).X).ThenBy(e => GetLocation(e).Y).ThenBy(e => GetLocation(e).Z).ToList();
            using (TransactionGroup group = new TransactionGroup(uiDoc.Document, TransactionGroupName))
            {
                group.Start();
                using (Transaction t = new Transaction(uiDoc.Document, TransactionGroupName))
                {
                    t.Start();
                    for (int i = 0; i < sorted.Count; i++)
                        sorted[i].get_Parameter(BuiltInParameter.ALL_MODEL_MARK).Set(string.Concat(parts.Select(p => GetPartText(p, i))));
                    t.Commit();
                }
                group.Assimilate();
            }
            CalledFromCLT?.Invoke();
            Result = Result.Succeeded;
        }

        static XYZ GetLocation(Element e)
        {
            // Point-located elements use their point; any other location is cast to LocationCurve
            // and uses the curve's midpoint at normalized parameter 0.5.
            return e.Location is LocationPoint lp ? lp.Point : ((LocationCurve)e.Location).Curve.Evaluate(0.5, true);
        }

        /// <summary>
        /// A part without parameter is constant; else prefix, running number (letters or zero padded), suffix.
        /// </summary>
        static string GetPartText(SMMarkPart part, int index)
        {
            if (part.Parameter == null)
                return part.Prefix + part.Suffix;
            int nr = part.StartNr + index;
            // Example: StartNr 1, Spaces 3 and index 4 give nr 5 and "005"; with Letters the same
            // nr gives "E".
            string value = part.Letters ? ToLetters(nr) : nr.ToString().PadLeft(part.Spaces, '0');
            return part.Prefix + value + part.Suffix;
        }

        static string ToLetters(int nr)
        {
            string s = "";
            // Letters count without a zero digit: 1 is A, 26 is Z, 27 is AA. For 28, (28-1)%26
            // gives B, then (28-1)/26 = 1 gives A, so the result is AB. Zero or less gives an
            // empty string.
            for (; nr > 0; nr = (nr - 1) / 26)
                s = (char)('A' + (nr - 1) % 26) + s;
            return s;
        }
    }
}
