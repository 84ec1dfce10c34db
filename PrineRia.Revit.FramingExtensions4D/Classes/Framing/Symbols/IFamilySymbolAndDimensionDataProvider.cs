/*
 * Picks the symbol of a custom join item from the document, using core and connecting layer
 * widths.
 */
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
