namespace ZalveNia.ElementExtentions.StorageClasses
{
	/// <summary>
	/// One pair: an element inserted for a related element.
	/// </summary>
	public class InsertedElementDataItem
	{
		public Autodesk.Revit.DB.Element RelatedElement;
		public Autodesk.Revit.DB.Element InsertedElement;
	}
}
