/*
 * Memoizes the two element-intersection queries of the base finder: each override runs the base
 * search on its first call, stores the result as a list and returns that same list on every later
 * call. The two caches are filled independently, and nothing here clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SoltaRix.Revit.ElementExtentions.Intersections;
using SoltaRix.Revit.ElementExtentions.Searching.ElementSearchers;
using SoltaRix.Revit.InsertExtensions.Model.Base;
using SoltaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;


namespace SoltaRix.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first heavy query, then holds its materialized result.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Later calls skip the search, so arguments passed after the first call are ignored.
            if (_cachedAroundElements == null)
            {
                // ToList runs the base enumeration once, so repeated enumeration does not repeat
                // the search.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }        


        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Same one-time materialization for the light query.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;            
        }
    }
}
