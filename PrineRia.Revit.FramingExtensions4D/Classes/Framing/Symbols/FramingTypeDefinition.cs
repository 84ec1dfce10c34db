using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Utilities;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// A framing type: a family and the depth of its types.
    /// </summary>
    public class FramingTypeDefinition
    {
        public const string DepthParameterName = "Depth";

        public string FamilyName { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// When set, the depth comes from outside (the layer width given to GetSymbol).
        /// </summary>
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The family's type of the needed depth; null when the document has none.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double layerWidth)
        {
            var depth = IsDepthDefinedByExternalSources ? layerWidth : Depth;
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().FirstOrDefault(s => s.FamilyName == FamilyName
                && DoubleUtilities.IsDoublesEqual(s.LookupParameter(DepthParameterName).AsDouble(), depth));
        }
    }
}
