using System;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// A segment of a host's profile with the marks of its ends.
    /// </summary>
    public class ProfileSegment
    {
        public XYZ Start { get; set; }
        public XYZ End { get; set; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// The angle (radians) between the segment and the horizontal; with rotateBySlope the up
        /// direction is the given bottom-to-top direction instead of Z.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            var up = rotateBySlope ? bottomToTopDirection : XYZ.BasisZ;
            var direction = (End - Start).Normalize();
            up = up.Normalize();
            return Math.Atan2(Math.Abs(direction.DotProduct(up)), direction.CrossProduct(up).GetLength());
        }
    }
}
