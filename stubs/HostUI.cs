// Stand-in for the CAD host's user-interface API (namespace Autodesk.Revit.UI): the document open
// in the host and its active view.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
