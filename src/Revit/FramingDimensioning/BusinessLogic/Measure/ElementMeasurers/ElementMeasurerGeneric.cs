using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SoltaRix.Common.ValueProviders.Interfaces;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System;
using System.Collections.Generic;

namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
  /// <summary>
  /// Measures an element along its location line, from one end to the other.
  /// </summary>
  public class ElementMeasurerGeneric
  {
    UIDocument _uiDoc;
    IProvider<View> _viewProvider;
    public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
    {
    }

    public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
    {
      _uiDoc=uiDoc;
      _viewProvider=viewProvider;
      Dimensioner=new Dimensioner(uiDoc.Document);
    }

    public Dimensioner Dimensioner { get; }

    /// <summary>
    /// The dimension goes into the view given, else the provider's, else the active one. An element
    /// without a location line gives no dimension.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
      var dims=new List<Dimension>();
      if((element.Location as LocationCurve)?.Curve is not Line line)
        return dims;

      var measurement=new MeasurementBase
      {
        MeasureLine=line,
        Direction=line.Direction,
        MeasurementCategoryType=Math.Abs(line.Direction.Z) > 1e-9 ? MeasurementCategory.Sloped : MeasurementCategory.Level
      };
      measurement.References.Append(line.GetEndPointReference(0));
      measurement.References.Append(line.GetEndPointReference(1));
      dims.Add(Dimensioner.CreateDimension(measurement, view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView));
      return dims;
    }
  }
}
