// Stand-in for the Revit API (Autodesk.Revit.DB) of the host CAD program, which is not served
// here: points and bounded lines.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB;

public class XYZ(double x, double y, double z)
{
    private const double Tolerance = 1e-9;

    public double X => x;
    public double Y => y;
    public double Z => z;

    public bool IsAlmostEqualTo(XYZ other) =>
        Math.Abs(X - other.X) <= Tolerance && Math.Abs(Y - other.Y) <= Tolerance && Math.Abs(Z - other.Z) <= Tolerance;

    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
}

public abstract class Curve(XYZ start, XYZ end)
{
    public XYZ GetEndPoint(int index) => index switch
    {
        0 => start,
        1 => end,
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    };
}

public class Line : Curve
{
    private Line(XYZ start, XYZ end) : base(start, end)
    {
    }

    public static Line CreateBound(XYZ start, XYZ end) => new(start, end);
}
