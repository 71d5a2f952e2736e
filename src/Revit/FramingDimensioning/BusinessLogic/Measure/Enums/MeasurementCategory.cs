namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// Level: the measured line lies flat; Sloped: it rises or falls.
/// </summary>
public enum MeasurementCategory
{
    Level,
    Sloped
}
