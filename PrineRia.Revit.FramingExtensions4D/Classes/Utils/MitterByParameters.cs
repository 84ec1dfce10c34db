using System;
using PrineRia.Utilities;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        /// <summary>
        /// True when the pitch (radians) is a right angle, at the bottom and at the top alike.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return DoubleUtilities.IsDoublesEqual(Math.Abs(pitch), Math.PI / 2);
        }
    }
}
