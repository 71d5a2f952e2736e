/*
 * Holds a Revit family type with a power and a length, and prints all three as semicolon-separated
 * key=value pairs.
 */
using Autodesk.Revit.DB;

namespace SoltaRix.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // Only the type's element id is printed, and symbol must be non-null here.
        return $"symbolId={symbol.Id};Power={Power};Length={Length}";
    }
}
