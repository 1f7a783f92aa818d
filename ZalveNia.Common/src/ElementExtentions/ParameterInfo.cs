using Autodesk.Revit.DB;

namespace ZalveNia.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one is a choice, not a stored value.
    /// </summary>
    public class ParameterInfo(string name, StorageType storageType)
    {
        public string Name { get; } = name;
        public StorageType StorageType { get; } = storageType;
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
