using Autodesk.Revit.DB;

namespace SoltaRix.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start and 1 the end of the curve.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
