using PrineRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PrineRia.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace PrineRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Пустой класс. Используется для элементов, у которых нет типовых отрезаний
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        /// <summary>
        /// Both arguments are ignored.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the same list instance on every call, so changes a caller makes to the
            // result show up in Cuts and in later calls.
            return Cuts;
        }
    }
}
