namespace ZalveNia.GeometryAnalyzer.Models
{
	/// <summary>
	/// One cut found on an element.
	/// </summary>
	public class CutInfo
	{
	}

	/// <summary>
	/// One face of an element's geometry.
	/// </summary>
	public class FaceInfo
	{
	}
}
