using Autodesk.Revit.DB;

namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
  /// <summary>
  /// Creates the dimensions of measurements in the document, all of one dimension type.
  /// </summary>
  public class Dimensioner
  {
    Document _doc;
    public Dimensioner(Document doc)
    {
      _doc=doc;
    }

    public DimensionType DimensionType { get; set; }

    public Dimension CreateDimension(MeasurementBase measurement, View view)
    {
      return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
    }
  }
}
