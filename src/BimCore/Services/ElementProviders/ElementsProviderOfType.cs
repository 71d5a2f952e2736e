/*
 * Gives IValueProvider callers, for any Revit document, the element list that CollectorUtils
 * returns for the Type fixed at construction.
 */
using System;
using System.Collections.Generic;
using SoltaRix.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using SoltaRix.ElementUtils;

namespace SoltaRix.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only by the constructor, so every Provide call on one instance looks up the same
        /// type.
        /// </summary>
        Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
