/*
 * Holds a snapshot of one Revit element's placement: its id, insertion point and host element,
 * plus optional facing and hand orientation vectors and a rotation value. Either constructor fills
 * it, every field can be overwritten later through the public setters, and no value is checked.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;

        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        /// <summary>
        /// Under the three-argument constructor this stays 0, so a zero rotation cannot be told
        /// apart from an unset one.
        /// </summary>
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }
        /// <summary>
        /// Leaves the facing and hand orientation vectors null, so code reading them must allow for
        /// that when this constructor was used.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
