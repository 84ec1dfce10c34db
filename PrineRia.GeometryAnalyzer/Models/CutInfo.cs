/*
 * Declares an empty model class; cut collectors return lists of it.
 */
namespace PrineRia.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
