namespace SoltaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart detail rule; the intersection search holds the rule it runs for.
    /// </summary>
    public class SDRule
    {
    }
}
