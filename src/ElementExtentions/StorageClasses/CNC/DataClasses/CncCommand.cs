namespace SoltaRix.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// A command of the CNC machine; CncCommandInfo gives its code and measures.
    /// </summary>
    public class CncCommand
    {
    }
}
