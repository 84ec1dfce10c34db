/*
 * Stores planes, each given by a normal and an origin point, and pairs two of them as Side1 and
 * Side2; no geometry is computed, values are only held and exposed through settable properties.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;

        public XYZ Normal
        {
            get { return _normal; }
            set { _normal = value; }
        }

        private XYZ _origin;

        public XYZ Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        /// <summary>
        /// Neither argument is checked, so null vectors are accepted and stored as given.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }

    public class TwoBoundingPlanesOfElement
    {

        private PlannarFaceData _side1;

        public PlannarFaceData Side1
        {
            get { return _side1; }
            set { _side1 = value; }
        }


        private PlannarFaceData _side2;


        public PlannarFaceData Side2
        {
            get { return _side2; }
            set { _side2 = value; }
        }

        /// <summary>
        /// Either side can be replaced later through its setter.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1, PlannarFaceData pfd2)
        {
            this.Side1 = pfd1;
            this.Side2 = pfd2;
        }
    }
}
