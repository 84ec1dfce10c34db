/*
 * Picks the family symbol for one custom join item, using the connecting layer width for a rotated
 * item whose depth comes from joining and the core layer width otherwise.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PrineRia.Utilities;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Получить семейство и информацию о размерах для текущего элемента пользовательского соединения для заданных параметров.
        /// </summary>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Autodesk.Revit.DB.Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // This branch runs only when the item is rotated 90 degrees, positioned by automatic
            // depth from joining, and connectingLayerWidth is nonzero by DoubleUtilities; a zero
            // width falls through to the core width.
            if (groupItem.JoinItemDefinition.Rotate90
                   && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
                   && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                var oldIsDepthDefinedByExteralSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                // The flag is set to true only for this GetSymbol call and restored from
                // oldIsDepthDefinedByExteralSources before returning, so the shared TypeDefinition
                // keeps its previous setting.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                var familySymbolMain = groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth);
                var result = new FamilySymbolAndDimensionData(familySymbolMain);
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = oldIsDepthDefinedByExteralSources;
                return result;
            }

            {
                var familySymbol = groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth);
                return new FamilySymbolAndDimensionData(familySymbol);
            }
        }
    }
}
