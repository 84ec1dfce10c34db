/*
 * Supplies stud creators for wall framing, always as the custom implementation.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.Framing4D;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Studs
{
  public static class StudCreatorFactory
  {
    public static IStudsCreator Create(WallFramingManager frameManager, FrameBoxes frameBoxes)
    {
      // Each call builds a new instance; nothing is cached.
      return new StudsCreatorCustom(frameManager, frameBoxes);
    }
  }
}
