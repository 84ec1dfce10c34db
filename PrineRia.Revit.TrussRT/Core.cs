/*
 * Finds the grid family instance in the current selection and passes it, with auto and trussmode
 * unchanged, to the Modify3DGrid overload that takes an instance.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using PrineRia.Revit;
using PrineRia.Revit.Extentions;
using PrineRia.ElementUtils;
using PrineRia.ElementExtentions;
using PrineRia.Geometry;
using PrineRia.Utilities;
using PrineRia.Licensing;

namespace PrineRia.Revit.TrussRT
{
    public partial class Core
    {
        void Modify3DGrid(bool auto, string trussmode)
        {
            // Stays null if no selected element matches, and null is then passed on.
            FamilyInstance gridArrayInfo = null;
            MuiProgress.Status("Reading model...");
            List<Element> selectedElements = SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);
            foreach (Element e in selectedElements)
            {
                if (e is FamilyInstance fi)
                {
                    // The break keeps only the first instance whose family name passes
                    // CompareByLeft against FAMILY_GRID_LEFTPART.
                    if (fi.Symbol.Family.Name.CompareByLeft(FAMILY_GRID_LEFTPART))
                    {
                        gridArrayInfo = fi;
                        break;
                    }
                }
            }
            Modify3DGrid(gridArrayInfo, auto, trussmode);
        }
    }
}
