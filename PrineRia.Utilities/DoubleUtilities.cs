/*
 * Compares doubles within an absolute tolerance of 1e-9, strictly below it; 0.1 + 0.2 counts as
 * equal to 0.3.
 */
using System;

namespace PrineRia.Utilities
{
    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double a, double b)
        {
            return Math.Abs(a - b) < Tolerance;
        }
    }
}
