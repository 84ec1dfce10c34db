/*
 * Stud creator contract with no members; StudsCreatorCustom implements it.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing4D
{
    public interface IStudsCreator
    {
    }
}
