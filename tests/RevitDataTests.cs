/*
 * Tests inserted-element pairs, the change notifications of a CNC command record, collecting
 * elements by class, and de-duplicating lines with LineComparer. The test elements carry only a
 * unique id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using ZalveNia.BimCore.Services.ElementProviders;
using ZalveNia.ElementExtentions.StorageClasses;
using ZalveNia.ElementExtentions.StorageClasses.CNC.DataClasses;
using ZalveNia.Geometry;

namespace ZalveNia.Tests;

public class RevitDataTests
{
    private static Element NewElement(string uniqueId) => new() { UniqueId = uniqueId };

    [Fact]
    public void InsertedElementDataAddsBothWaysAndDeletesOnlyTheFirstMatchingPair()
    {
        var data = new InsertedElementData();
        // AddItem returns the pair it builds, and Items keeps pairs in the order they were added,
        // whichever overload was used.
        var first = data.AddItem(NewElement("wall"), NewElement("door"));
        var second = new InsertedElementDataItem { RelatedElement = NewElement("wall2"), InsertedElement = NewElement("door") };
        data.AddItem(second);
        var third = data.AddItem(NewElement("wall3"), NewElement("window"));
        Assert.Equal(new[] { first, second, third }, data.Items);

        // An element that is in no pair leaves the list unchanged.
        data.Delete(NewElement("unknown"));
        Assert.Equal(3, data.Items.Count);

        // A new object with the unique id "door" matches both first and second, yet only first,
        // the earlier pair, is removed.
        data.Delete(NewElement("door"));
        Assert.Equal(new[] { second, third }, data.Items);
    }

    [Fact]
    public void CncCommandInfoRaisesPropertyChangedWithEachPropertyName()
    {
        var info = new CncCommandInfo();
        var names = new List<string>();
        info.PropertyChanged += (_, e) => names.Add(e.PropertyName);

        // Each setter must raise PropertyChanged with its own property name, in the order the
        // properties are set.
        info.Command = default;
        info.CommandCode = "D12";
        info.DimensionFromStartEnd = 1;
        info.CommandLength = 2;
        info.CommandTolerance = 3;

        Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandLength", "CommandTolerance" }, names);
    }

    [Fact]
    public void ElementsProviderOfTypeGivesTheDocumentsElementsOfThatClass()
    {
        var doc = new Document();
        var symbol1 = new FamilySymbol { UniqueId = "s1" };
        var symbol2 = new FamilySymbol { UniqueId = "s2" };
        doc.Add(NewElement("e1"));
        doc.Add(symbol1);
        doc.Add(NewElement("e2"));
        doc.Add(symbol2);

        // The provider must return only the two symbols, in document order, skipping the plain
        // elements between them. By Element it returns all four, since FamilySymbol derives from
        // Element.
        Assert.Equal(new Element[] { symbol1, symbol2 }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(4, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }

    [Fact]
    public void LineComparerMakesDistinctKeepOneOfEqualAndAlmostEqualLines()
    {
        var a = new XYZ(0, 0, 0);
        var b = new XYZ(1, 2, 3);
        var line = Line.CreateBound(a, b);
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        // Both ends differ by 1e-12, inside the 1e-9 tolerance, so almost counts as equal to line.
        // reversed is kept because start must match start.
        var almost = Line.CreateBound(new XYZ(1e-12, 0, 0), new XYZ(1, 2, 3 + 1e-12));
        var reversed = Line.CreateBound(b, a);
        var other = Line.CreateBound(a, new XYZ(1, 2, 4));

        // Distinct keeps the first line of each equal group. It groups by hash code before calling
        // Equals, so the comparer must give these almost-equal lines the same hash.
        var distinct = new[] { line, same, almost, reversed, other }.Distinct(new LineComparer()).ToList();

        Assert.Equal(new[] { line, reversed, other }, distinct);
    }
}
