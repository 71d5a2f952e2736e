using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SoltaRix.Revit.ElementExtentions.Searching.ElementSearchers;
using SoltaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SoltaRix.Revit.InsertExtensions.Model.Base;

namespace SoltaRix.Revit.ElementExtentions.Intersections
{
    /// <summary>
    /// Finds the elements around a host whose location lines meet a given line.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            ElementHost = elementHost;
            Rule = rule;
            ElementSearcher = elementSearcher;
        }

        protected ElementHost ElementHost { get; }
        protected SDRule Rule { get; }
        protected IElementSearcher ElementSearcher { get; }

        /// <summary>
        /// Each result holds the element, its transform, its location line moved by that transform,
        /// the point where it meets the intersection line, and the intersection line. Planes and
        /// directions, where given, keep only the points on one of the planes and the lines that run
        /// along one of the directions.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes = null, List<XYZ> intersectionSearchDirections = null)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return ElementSearcher.GetElementsAround(ElementHost);
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if ((element.Location as LocationCurve)?.Curve is not Line location)
                    continue;

                var line = (Line)location.CreateTransformed(transform);
                var point = GetMeetingPoint(line, intersectionLine);
                if (point == null)
                    continue;
                if (elementPlanes?.Count > 0
                    && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(point - p.Origin)) <= Tolerance))
                    continue;
                if (intersectionSearchDirections?.Count > 0
                    && !intersectionSearchDirections.Any(d => line.Direction.CrossProduct(d.Normalize()).IsZeroLength()))
                    continue;

                yield return Tuple.Create(element, transform, line, point, intersectionLine);
            }
        }

        /// <summary>
        /// The point that both bounded lines pass through; null when they are parallel or miss.
        /// </summary>
        private static XYZ GetMeetingPoint(Line first, Line second)
        {
            XYZ p = first.GetEndPoint(0), q = second.GetEndPoint(0);
            XYZ u = first.GetEndPoint(1) - p, v = second.GetEndPoint(1) - q, w = p - q;
            double uu = u.DotProduct(u), uv = u.DotProduct(v), vv = v.DotProduct(v);
            double uw = u.DotProduct(w), vw = v.DotProduct(w);
            double denominator = uu * vv - uv * uv;
            if (denominator <= Tolerance * uu * vv)
                return null;

            // Parameters of the closest points along each line, 0 at the start and 1 at the end.
            double s = (uv * vw - vv * uw) / denominator;
            double t = (uu * vw - uv * uw) / denominator;
            if (s < -Tolerance || s > 1 + Tolerance || t < -Tolerance || t > 1 + Tolerance)
                return null;

            var point = p + u * s;
            return point.IsAlmostEqualTo(q + v * t) ? point : null;
        }
    }
}
