using System.Collections.Generic;
using ZalveNia.GeometryAnalyzer.Models;

namespace ZalveNia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
	/// <summary>
	/// Gathers the cuts that may apply to a parsed element, from its faces.
	/// </summary>
	public interface ICutsPrecollector
	{
		List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
	}

	/// <summary>
	/// An element whose geometry has been parsed.
	/// </summary>
	public interface IParsedElement
	{
	}
}
