using Autodesk.Revit.DB;

namespace SoltaRix.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that others are inserted into, with the transform that places it in the model.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element, Transform transform)
        {
            Element = element;
            Transform = transform;
        }

        public Element Element { get; }
        public Transform Transform { get; }
    }
}
