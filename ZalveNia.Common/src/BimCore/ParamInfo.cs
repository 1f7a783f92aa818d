using Autodesk.Revit.DB;
using ZalveNia.BimCore.Enums;

namespace ZalveNia.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter offered for choice: its unique id, its caption and how it is stored.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}

namespace ZalveNia.BimCore.Enums
{
    /// <summary>
    /// Where a parameter's value is kept.
    /// </summary>
    public enum ParameterSource
    {
        Instance
    }
}
