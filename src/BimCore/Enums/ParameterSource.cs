namespace SoltaRix.BimCore.Enums;

/// <summary>
/// Where a parameter's value comes from; Element, the default, is a parameter of the element.
/// </summary>
public enum ParameterSource
{
    Element,
    Calculated
}
