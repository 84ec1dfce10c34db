/*
 * Picks the join-flagging strategy: a setter that does nothing, or a standard setter configured
 * from the bottom, slope-rotation and direction settings.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter applies unless ridges are inserted, or unless miter is off while
            // the offset flag is on.
            if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
            {
                return new EmptyLeftRightSetter();
            }
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}
