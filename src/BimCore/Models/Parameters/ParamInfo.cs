using Autodesk.Revit.DB;
using SoltaRix.BimCore.Enums;

namespace SoltaRix.BimCore.Models.Parameters;

/// <summary>
/// A parameter entry offered for selection, known by its uid.
/// </summary>
public class ParamInfo
{
    public ParamInfo()
    {
    }

    public ParamInfo(string uid, string name)
    {
        Uid = uid;
        Name = name;
    }

    public string Uid { get; set; }
    public string Name { get; set; }
    public ParameterSource Source { get; set; }
    public StorageType ParamStorageType { get; set; }
    public bool IsReadOnly { get; set; }
}
