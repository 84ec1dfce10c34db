/*
 * Two calls on a current and next profile segment, named by which one is perpendicular.
 * EmptyLeftRightSetter ignores both.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;
        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
