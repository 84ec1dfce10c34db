/*
 * Checks line equality and its comparer: two segments match only when they have the same ends in
 * the same order, within a tolerance.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Geometry;
using Xunit;

namespace PrineRia.Tests
{
    public class GeometryTests
    {
        private static Line L(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 0, 0));

        [Fact]
        public void LinesAreEqualWithTheSameEndsInOrderWithinTolerance()
        {
            Assert.True(LineUtils.AreLinesEqual(L(0, 1), L(0, 1 + 1e-12)));
            Assert.False(LineUtils.AreLinesEqual(L(0, 1), L(1, 0)));
            Assert.False(LineUtils.AreLinesEqual(L(0, 1), L(0, 2)));
        }

        [Fact]
        public void DistinctAndHashSetDropRepeatedLines()
        {
            var lines = new List<Line> { L(0, 1), L(0, 1 + 1e-12), L(1, 0), L(0, 2) };
            var comparer = new LineComparer();

            // The 1e-12 copy folds into the first line, while the reversed and the longer lines
            // stay, so both Distinct and HashSet turn four lines into three.
            Assert.Equal(3, lines.Distinct(comparer).Count());
            Assert.Equal(3, new HashSet<Line>(lines, comparer).Count);
        }
    }
}
