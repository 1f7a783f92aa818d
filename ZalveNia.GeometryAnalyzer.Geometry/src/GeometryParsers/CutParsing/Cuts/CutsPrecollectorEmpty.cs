/*
 * Implements ICutsPrecollector without inspecting geometry: it ignores both arguments and returns
 * the list held in Cuts, which starts empty.
 */
using System.Collections.Generic;
using ZalveNia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalveNia.GeometryAnalyzer.Models;

namespace ZalveNia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
	public class CutsPrecollectorEmpty : ICutsPrecollector
	{
		public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
		{
			// Returns the stored list itself, not a copy.
			return Cuts;
		}

		public List<CutInfo> Cuts { get; set; } = [];
	}
}
