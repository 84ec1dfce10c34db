/*
 * An ILeftRightSetter whose two methods ignore both segments, so passing it leaves every current
 * and next profile segment unchanged.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Marks nothing.
    /// </summary>
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }
}
