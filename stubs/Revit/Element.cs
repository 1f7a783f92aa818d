// Stand-in for the Revit API (Autodesk.Revit.DB) of the host CAD program, which is not served
// here: an element of a document, known by its id and its unique id.
namespace Autodesk.Revit.DB;

public class Element
{
    public ElementId Id { get; set; }
    public string UniqueId { get; set; }
}

public class FamilySymbol : Element
{
}

public class ElementId(long value)
{
    public override string ToString() => value.ToString();
}

public enum StorageType
{
    None,
    Integer
}
