/*
 * Lets Revit Line objects act as keys in hash-based collections, using a shared equality rule.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZalveNia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try
            {
                // Builds the hash from the text of both end points, start point first.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }
            // If reading an end point throws, falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
