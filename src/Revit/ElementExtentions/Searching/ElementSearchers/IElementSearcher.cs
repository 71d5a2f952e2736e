using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SoltaRix.Revit.InsertExtensions.Model.Base;

namespace SoltaRix.Revit.ElementExtentions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform that places it in the host's model.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost);
    }
}
