using System.Collections.Generic;

using SoltaRix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SoltaRix.GeometryAnalyzer.Models;

namespace SoltaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Gathers the cuts that a parsed element may have, from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
