// Stand-in for the host program's API (Revit): geometry with real arithmetic and the host's tolerance.
using System;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        public const double Tolerance = 1e-9;
        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public XYZ() { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double this[int i] => i == 0 ? X : i == 1 ? Y : Z;
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator *(double d, XYZ a) => a * d;
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);
        public XYZ Add(XYZ o) => this + o;
        public XYZ Subtract(XYZ o) => this - o;
        public XYZ Multiply(double d) => this * d;
        public XYZ Divide(double d) => this / d;
        public XYZ Negate() => -this;
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() { var l = GetLength(); return l < Tolerance ? Zero : this / l; }
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsZeroLength() => GetLength() < Tolerance;
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < Tolerance;
        public bool IsAlmostEqualTo(XYZ o, double tolerance) => DistanceTo(o) < tolerance;
        public double AngleTo(XYZ o)
        {
            var d = Normalize().DotProduct(o.Normalize());
            return Math.Acos(Math.Max(-1, Math.Min(1, d)));
        }
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public abstract partial class GeometryObject { }

    public abstract partial class Curve : GeometryObject
    {
        protected XYZ P0, P1;
        public bool IsBound { get; protected set; } = true;
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return index == 0 ? P0 : P1;
        }
        public virtual double Length => P0.DistanceTo(P1);
        public virtual double ApproximateLength => Length;
        public abstract XYZ Evaluate(double parameter, bool normalized);
        public abstract Curve CreateTransformed(Transform transform);
        public virtual Curve CreateReversed() => Line.CreateBound(P1, P0);
        public Curve Clone() => CreateTransformed(Transform.Identity);
    }

    public partial class Line : Curve
    {
        private Line(XYZ a, XYZ b, bool bound) { P0 = a; P1 = b; IsBound = bound; }
        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.DistanceTo(end) < Application.ShortCurveTolerance) throw new Exceptions.ArgumentsInconsistentException("Curve length is too small.");
            return new Line(start, end, true);
        }
        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line(origin, origin + direction.Normalize(), false);
        public XYZ Origin => P0;
        public XYZ Direction => (P1 - P0).Normalize();
        public override XYZ Evaluate(double parameter, bool normalized)
            => P0 + (P1 - P0) * (normalized ? parameter : parameter / Length);
        public override Curve CreateTransformed(Transform t) => new Line(t.OfPoint(P0), t.OfPoint(P1), IsBound);
        public XYZ Project(XYZ point)
        {
            var d = Direction;
            var t = (point - P0).DotProduct(d);
            if (IsBound) t = Math.Max(0, Math.Min(Length, t));
            return P0 + d * t;
        }
        public double Distance(XYZ point) => Project(point).DistanceTo(point);
    }

    public partial class Plane : GeometryObject
    {
        public XYZ Origin { get; private set; }
        public XYZ Normal { get; private set; }
        public XYZ XVec { get; private set; }
        public XYZ YVec { get; private set; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            var n = normal.Normalize();
            var x = Math.Abs(n.Z) < 0.9 ? XYZ.BasisZ.CrossProduct(n).Normalize() : XYZ.BasisX.CrossProduct(n).Normalize();
            if (x.IsZeroLength()) x = XYZ.BasisX;
            return new Plane { Origin = origin, Normal = n, XVec = x, YVec = n.CrossProduct(x) };
        }
        public static Plane CreateByOriginAndBasis(XYZ origin, XYZ basisX, XYZ basisY)
            => new Plane { Origin = origin, XVec = basisX.Normalize(), YVec = basisY.Normalize(), Normal = basisX.CrossProduct(basisY).Normalize() };
        public static Plane CreateByThreePoints(XYZ a, XYZ b, XYZ c) => CreateByNormalAndOrigin((b - a).CrossProduct(c - a), a);
    }

    public partial class Transform
    {
        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = XYZ.BasisX;
        public XYZ BasisY { get; set; } = XYZ.BasisY;
        public XYZ BasisZ { get; set; } = XYZ.BasisZ;
        public static Transform Identity => new Transform();
        public static Transform CreateTranslation(XYZ v) => new Transform { Origin = v };
        public static Transform CreateRotation(XYZ axis, double angle) => CreateRotationAtPoint(axis, angle, XYZ.Zero);
        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ origin)
        {
            var k = axis.Normalize();
            XYZ Rot(XYZ v) => v * Math.Cos(angle) + k.CrossProduct(v) * Math.Sin(angle) + k * (k.DotProduct(v) * (1 - Math.Cos(angle)));
            return new Transform { BasisX = Rot(XYZ.BasisX), BasisY = Rot(XYZ.BasisY), BasisZ = Rot(XYZ.BasisZ), Origin = origin - Rot(origin) };
        }
        public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
        public XYZ OfPoint(XYZ p) => Origin + OfVector(p);
        public Transform Inverse
        {
            get
            {
                // Orthonormal bases only, as the host's element transforms are.
                var t = new Transform
                {
                    BasisX = new XYZ(BasisX.X, BasisY.X, BasisZ.X),
                    BasisY = new XYZ(BasisX.Y, BasisY.Y, BasisZ.Y),
                    BasisZ = new XYZ(BasisX.Z, BasisY.Z, BasisZ.Z)
                };
                t.Origin = -t.OfVector(Origin);
                return t;
            }
        }
        public Transform Multiply(Transform r) => new Transform { Origin = OfPoint(r.Origin), BasisX = OfVector(r.BasisX), BasisY = OfVector(r.BasisY), BasisZ = OfVector(r.BasisZ) };
        public static Transform operator *(Transform l, Transform r) => l.Multiply(r);
    }
}

namespace Autodesk.Revit.Exceptions
{
    public partial class ApplicationException : System.ApplicationException { public ApplicationException(string m = null) : base(m) { } }
    public partial class ArgumentException : ApplicationException { public ArgumentException(string m = null) : base(m) { } }
    public partial class ArgumentsInconsistentException : ArgumentException { public ArgumentsInconsistentException(string m = null) : base(m) { } }
    public partial class InvalidOperationException : ApplicationException { public InvalidOperationException(string m = null) : base(m) { } }
    public partial class OperationCanceledException : ApplicationException { public OperationCanceledException(string m = null) : base(m) { } }
}
