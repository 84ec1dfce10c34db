/*
 * Checks that each assembly view kind maps to the pair of directions it faces, with INVALID
 * mapping to INVALID. It also checks that the vertical opening-cut flag shares no bits with the
 * front or horizontal flags.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.WorkShop;
using PrineRia.Revit.SmartAssemblies.TMP;
using PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem;
using Xunit;

namespace PrineRia.Tests
{
    public class AssemblyViewTests
    {
        [Theory]
        [InlineData(RevitAssemblyViewType.DetailSectionA, ViewTypeAbstarct.FrontBack)]
        [InlineData(RevitAssemblyViewType.DetailSectionB, ViewTypeAbstarct.LeftRight)]
        [InlineData(RevitAssemblyViewType.PlanDetail, ViewTypeAbstarct.TopBottom)]
        [InlineData(RevitAssemblyViewType.ElevBack, ViewTypeAbstarct.FrontBack)]
        [InlineData(RevitAssemblyViewType.ViewPlanBottom, ViewTypeAbstarct.TopBottom)]
        [InlineData(RevitAssemblyViewType.ElevRight, ViewTypeAbstarct.LeftRight)]
        [InlineData(RevitAssemblyViewType.INVALID, ViewTypeAbstarct.INVALID)]
        public void GetViewPosition_MapsEachKindToItsDirection(RevitAssemblyViewType kind, ViewTypeAbstarct expected)
        {
            Assert.Equal(expected, ViewTypeAbstarctUtilities.GetViewPosition(kind));
        }

        [Fact]
        public void OpeningCutTypes_AreSeparateFlags()
        {
            // HasFlag is true when every bit of its argument is also set in the value, so false
            // for both means Vertical carries neither the Front nor the Horizontal bits.
            Assert.False(OpeningCutType.Vertical.HasFlag(OpeningCutType.Front) || OpeningCutType.Vertical.HasFlag(OpeningCutType.Horizontal));
        }
    }
}
