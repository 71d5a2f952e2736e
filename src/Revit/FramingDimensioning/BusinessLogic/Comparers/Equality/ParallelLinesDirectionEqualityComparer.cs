/*
 * Compares Revit lines by their Direction vectors alone, handing both equality and hashing to one
 * ParallelVectorEqualityComparer, so position and length never affect the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SoltaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }

    /// <summary>
    /// Public, so calling it again swaps in a fresh comparer instance.
    /// </summary>
    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line line)
    {
        // Hashes through the same comparer as Equals, which keeps lines it calls equal in the same
        // hash bucket.
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
}
