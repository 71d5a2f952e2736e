namespace SoltaRix.Revit.ExcelReader.Utils
{
    /// <summary>
    /// A value handed to a reader step.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
