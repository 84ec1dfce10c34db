/*
 * Pairs a custom join item's definition with its framing type definition.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; }
        public FramingTypeDefinition TypeDefinition { get; set; }
    }
}
