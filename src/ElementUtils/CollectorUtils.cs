using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SoltaRix.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// Every element of the document that is of the class, or derives from it.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
