/*
 * Dimensions one Revit element by a single measure rule, building a fresh ElementMeasurerGeneric
 * on each call. Measure picks a view-bound or default measurer, sets its dimension type from the
 * rule, then returns the dimensions it creates.
 */
using Autodesk.Revit.DB;
using SoltaRix.Common.ValueProviders.Implementations;
using SoltaRix.ElementExtentions;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SoltaRix.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;

namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
  public class SingleElementMeasurerGeneric: IElementMeasurer<Element>
  {
    DocumentContainer _documentContainer;
    ElementMeasureRule _measurementRule;
    DimensionTypesRepository _dimensionTypeProvider;
    View _view;
    public SingleElementMeasurerGeneric(DocumentContainer documentContainer, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
    {
      _documentContainer=documentContainer;
      _measurementRule=rule;
      _dimensionTypeProvider=dimensionTypeProvider;
      _view=view;
    }

    public IEnumerable<Dimension> Measure(Element item)
    {
      IList<Dimension> dims = null;
      // A null item skips all work, so the caller gets null rather than an empty list.
      if(item!=null)
      {
        ElementMeasurerGeneric measurer = null;
        // A given view is wrapped in a QuickProvider for the measurer; without one, only the UI
        // document is passed.
        if(_view!=null)
          measurer=new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
        else
          measurer=new ElementMeasurerGeneric(_documentContainer.UiDoc);
        // The rule's dimension type is resolved by its Id through the repository and assigned
        // before MeasureElement runs.
        measurer.Dimensioner.DimensionType=_dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
        dims=measurer.MeasureElement(item, _measurementRule, _view);
      }
      return dims;
    }
  }
}
