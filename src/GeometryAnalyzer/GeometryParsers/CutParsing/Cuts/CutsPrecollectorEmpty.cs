/*
 * Implements ICutsPrecollector without collecting anything: it returns whatever list is stored in
 * Cuts, which starts empty.
 */
using System.Collections.Generic;

using SoltaRix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SoltaRix.GeometryAnalyzer.Models;

namespace SoltaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Both arguments are ignored, and every call returns the same list instance.
            return Cuts;
        }
    }
}
