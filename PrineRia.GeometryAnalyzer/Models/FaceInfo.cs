/*
 * Declares an empty model class; cut collectors take lists of it.
 */
namespace PrineRia.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
