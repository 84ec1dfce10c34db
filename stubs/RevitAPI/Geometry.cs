// Stand-in for the host program's API (Revit): geometry with real arithmetic and the host's tolerance.
using System;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        public const double Tolerance = 1e-9;
        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() { var l = GetLength(); return l < Tolerance ? Zero : this / l; }
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < Tolerance;
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public abstract partial class Curve
    {
        protected XYZ P0, P1;
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return index == 0 ? P0 : P1;
        }
        public virtual double Length => P0.DistanceTo(P1);
        public abstract XYZ Evaluate(double parameter, bool normalized);
    }

    public partial class Line : Curve
    {
        private Line(XYZ a, XYZ b) { P0 = a; P1 = b; }
        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.DistanceTo(end) < Application.ShortCurveTolerance) throw new Exceptions.ArgumentsInconsistentException("Curve length is too small.");
            return new Line(start, end);
        }
        public XYZ Direction => (P1 - P0).Normalize();
        public override XYZ Evaluate(double parameter, bool normalized)
            => P0 + (P1 - P0) * (normalized ? parameter : parameter / Length);
    }

    public partial class Plane { }

    public partial class Transform { }
}

namespace Autodesk.Revit.Exceptions
{
    public partial class ApplicationException : System.ApplicationException { public ApplicationException(string m = null) : base(m) { } }
    public partial class ArgumentException : ApplicationException { public ArgumentException(string m = null) : base(m) { } }
    public partial class ArgumentsInconsistentException : ArgumentException { public ArgumentsInconsistentException(string m = null) : base(m) { } }
    public partial class InvalidOperationException : ApplicationException { public InvalidOperationException(string m = null) : base(m) { } }
    public partial class OperationCanceledException : ApplicationException { public OperationCanceledException(string m = null) : base(m) { } }
}
