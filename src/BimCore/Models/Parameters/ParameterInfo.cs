using Autodesk.Revit.DB;

namespace SoltaRix.BimCore.Models.Parameters;

/// <summary>
/// A parameter by name and storage type; a virtual one stands for an action rather than a
/// parameter of the element.
/// </summary>
public class ParameterInfo
{
    public ParameterInfo(string name, StorageType storageType)
    {
        Name = name;
        StorageType = storageType;
    }

    public string Name { get; }
    public StorageType StorageType { get; }
    public bool Virtual { get; set; }
    public string Uid { get; set; }
}
