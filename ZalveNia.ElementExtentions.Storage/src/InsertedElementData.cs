/*
 * Keeps pairs of a related and an inserted Revit element, adding pairs and removing the first one
 * whose inserted element has a given UniqueId.
 */
using System.Collections.Generic;

namespace ZalveNia.ElementExtentions.StorageClasses
{
	public class InsertedElementData
	{
		#region Public Fields

		/// <summary>
		/// No property needed for XML serialization
		/// </summary>
		public List<InsertedElementDataItem> Items;

		#endregion Public Fields

		#region Public Constructors

		public InsertedElementData()
		{
			Items = new List<InsertedElementDataItem>();
		}

		#endregion Public Constructors

		#region Public Methods

		public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
		{
			InsertedElementDataItem item = new InsertedElementDataItem();
			item.RelatedElement = RelatedElement;
			item.InsertedElement = InsertedElement;
			AddItem(item);
			return item;
		}

		public void AddItem(InsertedElementDataItem item)
		{
			// Items is public and can be set to null from outside, so it is recreated before
			// adding.
			if (Items==null) { Items = new List<InsertedElementDataItem>(); }
			Items.Add(item);
		}

		public void Delete(Autodesk.Revit.DB.Element Inserted)
		{
			if (Items!=null) { 
			foreach (InsertedElementDataItem data in Items)
			{
				// Matches by UniqueId, not by reference.
				if (data.InsertedElement.UniqueId == Inserted.UniqueId)
				{
					Items.Remove(data);
					// Leaving right after Remove ends the enumeration before the changed list is
					// read again; only the first match goes.
					return;
				}
			}
			}
		}

		#endregion Public Methods 
	}
}
