/*
 * Holds one measurement's measure line, the Revit references it spans, duplicate references keyed
 * by string, a direction, a category and a tag. The constructor starts with empty reference
 * collections and a zero direction, and MoveTo relocates the line.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using SoltaRix.Geometry.Extensions;

namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; } = null;
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; } = null;
    public bool FlipDimension { get; set; } = false;
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }


    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        // These assignments go through virtual properties, so a derived setter override runs
        // before the derived constructor body.
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // The result replaces the stored line.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        return MeasurementCategoryType == MeasurementCategory.Sloped;

    }
}
