/*
 * Stud creator holding the wall framing manager and frame boxes passed to its constructor; the
 * stud creator contract it implements has no members.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.Framing4D;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Studs
{
    public class StudsCreatorCustom : IStudsCreator
    {
        private readonly WallFramingManager _frameManager;
        private readonly FrameBoxes _frameBoxes;

        public StudsCreatorCustom(WallFramingManager frameManager, FrameBoxes frameBoxes)
        {
            _frameManager = frameManager;
            _frameBoxes = frameBoxes;
        }
    }
}
