using Autodesk.Revit.DB;

namespace SoltaRix.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved across its direction, not turned, so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var offset = point - start - line.Direction * (point - start).DotProduct(line.Direction);
            return Line.CreateBound(start + offset, line.GetEndPoint(1) + offset);
        }
    }
}
