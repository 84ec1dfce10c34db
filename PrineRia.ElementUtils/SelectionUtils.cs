using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PrineRia.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The elements selected in the document, in selection order; ids of deleted elements are skipped.
        /// </summary>
        public static List<Element> GetSelectionElements(UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).Where(e => e != null).ToList();
        }

        public static void ClearSelection(UIDocument uiDoc)
        {
            uiDoc.Selection.SetElementIds(new List<ElementId>());
        }
    }
}
