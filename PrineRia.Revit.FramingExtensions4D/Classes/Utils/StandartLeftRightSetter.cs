/*
 * Flags profile segments where they meet a perpendicular neighbour, marking either a left or right
 * end or a T-connection. The pitch test uses the slope-rotation and bottom-to-top direction
 * captured at construction, and passes the bottom flag to MitterByParameters.IsAngle90.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// This is always true here, so both methods always set one flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The current segment's real pitch decides which flag the next segment receives.
                var isAngle90 = MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom);
                if (isAngle90)
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // Here the next segment's pitch is tested, and only the current segment is
                // flagged; a pitch that is not 90° yields an end-right mark.
                var isAngle90 = MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom);
                if (!isAngle90)
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    }
}
