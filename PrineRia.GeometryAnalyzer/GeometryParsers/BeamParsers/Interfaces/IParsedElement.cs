/*
 * Marker interface with no members; the cut collector takes it as input.
 */
namespace PrineRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
