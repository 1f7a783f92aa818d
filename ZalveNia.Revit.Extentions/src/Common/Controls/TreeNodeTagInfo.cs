/*
 * Holds the Revit category, family and type ids and a preview bitmap for one tree node, exposed as
 * plain read-write properties over the fields.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace ZalveNia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;
        /// <summary>
        /// Not tied to PreviewImage: neither constructor sets it, so it starts false even when the
        /// image passed in is null.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves the family id null, so FamilyId reads null until something sets it.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes between the category and type ids, and all three are ElementId, so
        /// swapped arguments still compile but land in the wrong fields.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
