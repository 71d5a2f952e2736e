using Autodesk.Revit.DB;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using SoltaRix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

namespace SoltaRix.Revit.SmartTags
{
    /// <summary>
    /// DTO para agrupar elementos que deben ser etiquetados juntos
    /// Soporta tanto elementos como LinkedElements
    /// </summary>
    internal class ElementsToTag
    {
        /// <summary>
        /// The drawing view in which every element of this group is labelled.
        /// </summary>
        public View View { get; set; }
        
        /// <summary>
        /// Elements grouped here share one labelling pass; entries may come from the host model or
        /// from linked models.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        
        public TaggingConfiguration TagConfig { get; set; }
    }
}
