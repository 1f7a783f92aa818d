// Stand-in for the Revit API (Autodesk.Revit.DB) of the host CAD program, which is not served
// here: a document holds the elements put into it, and a collector filters them by class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB;

public class Document
{
    internal List<Element> Elements { get; } = [];

    public void Add(Element element) => Elements.Add(element);
}

public class FilteredElementCollector(Document document)
{
    private IEnumerable<Element> _elements = document.Elements;

    public FilteredElementCollector OfClass(Type type)
    {
        _elements = _elements.Where(type.IsInstanceOfType);
        return this;
    }

    public IList<Element> ToElements() => _elements.ToList();
}
