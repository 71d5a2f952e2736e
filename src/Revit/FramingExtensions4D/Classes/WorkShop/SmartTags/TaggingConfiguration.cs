namespace SoltaRix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings that a group of elements is tagged with.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
