/*
 * Wraps one family symbol, set once at construction and read-only after.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbol Symbol { get; }

        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }
    }
}
