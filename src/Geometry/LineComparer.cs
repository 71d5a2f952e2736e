/*
 * Lets Revit lines serve as hash set or dictionary keys, taking equality from
 * LineUtils.AreLinesEqual and hashing the two endpoint strings.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SoltaRix.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString()
                    + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }

            // If reading either endpoint throws, the line's own hash is used.
            return obj.GetHashCode();
        }
    }
}
