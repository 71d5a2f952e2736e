using Autodesk.Revit.DB;

namespace SoltaRix.Revit.FramingDimensioning.DataAccess.Repositories
{
  /// <summary>
  /// The dimension types of a document.
  /// </summary>
  public class DimensionTypesRepository
  {
    Document _doc;
    public DimensionTypesRepository(Document doc)
    {
      _doc=doc;
    }

    /// <summary>
    /// Null when the document holds no dimension type of that id.
    /// </summary>
    public DimensionType GetDimensionType(ElementId id)
    {
      return _doc.GetElement(id) as DimensionType;
    }
  }
}
