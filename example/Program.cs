/*
 * Builds a small document, then uses it to collect elements, apply a nested filter model,
 * de-duplicate lines, record inserted-element pairs and look up localized captions, printing each
 * result to the console. Each part reads `all`, the document's elements, so the later steps depend
 * on the order in which the elements were added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;
using ZalveNia.BimCore.Filtering.ParameterFilters;
using ZalveNia.BimCore.Services.ElementProviders;
using ZalveNia.Common.Filtering.Implementations;
using ZalveNia.CommonControls.Filtering.Implementations.Persistance;
using ZalveNia.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using ZalveNia.ElementExtentions.StorageClasses;
using ZalveNia.Geometry;
using ZalveNia.Revit.Extentions.Common.Controls;
using ZalveNia.SmartBrowser.Mui;

namespace ZalveNia.Example;

/// <summary>
/// Does a caller's part with the libraries on a stand-in Revit document and prints each result.
/// </summary>
public static class Program
{
    /// <summary>
    /// Adapts a parameter name and a read delegate to IFilterBy; a saved rule picks this filter
    /// when the rule's Parameter equals the name.
    /// </summary>
    private class FilterBy(string parameter, Func<Element, object> read) : IFilterBy<Element, string, object>
    {
        public string Parameter => parameter;
        public object GetValue(Element element) => read(element);
    }

    public static void Main()
    {
        var doc = new Document();
        // FamilySymbol derives from Element, so the Element query below returns all four (wall-1,
        // wall-2, door-900, door-1200), while the FamilySymbol query returns only the two doors.
        foreach (var name in new[] { "wall-1", "wall-2" })
            doc.Add(new Element { UniqueId = name });
        foreach (var name in new[] { "door-900", "door-1200" })
            doc.Add(new FamilySymbol { UniqueId = name });
        var all = new ElementsProviderOfType(typeof(Element)).Provide(doc);
        Console.WriteLine("Elements: " + string.Join(", ", all.Select(e => e.UniqueId)));
        Console.WriteLine("Family symbols: " + string.Join(", ", new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc).Select(e => e.UniqueId)));

        // The sub-level keeps the default operation, And, which is the enum's first member, so the
        // tree reads as the label printed below. The top rule passes wall-2 and the sub-level
        // passes door-900.
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = BooleanOperation.Or,
            Filters = [new PersitedFilter { Parameter = "UniqueId", Value = "wall-2" }],
            RecursiveSets = [new RecursiveFilterSetModel { Filters = [new PersitedFilter { Parameter = "Class", Value = "FamilySymbol" }, new PersitedFilter { Parameter = "UniqueId", Value = "door-900" }] }],
        };
        // "Class" reads the runtime type name, so walls give "Element" and doors give
        // "FamilySymbol".
        List<IFilterBy<Element, string, object>> available = [new FilterBy("UniqueId", e => e.UniqueId), new FilterBy("Class", e => e.GetType().Name)];
        var filter = RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(model, available);
        Console.WriteLine("UniqueId = wall-2 OR (Class = FamilySymbol AND UniqueId = door-900): " + string.Join(", ", all.Where(filter.Passes).Select(e => e.UniqueId)));

        var origin = new XYZ(0, 0, 0);
        var end = new XYZ(10, 0, 0);
        // The second line's start differs by 1e-12, inside the 1e-9 point tolerance, so it counts
        // as equal to the first. The reversed third line and the fourth line, which ends at
        // (0,5,0), are both kept, leaving three distinct lines.
        Line[] lines = [Line.CreateBound(origin, end), Line.CreateBound(new XYZ(1e-12, 0, 0), end), Line.CreateBound(end, origin), Line.CreateBound(origin, new XYZ(0, 5, 0))];
        Console.WriteLine($"Lines: {lines.Length}, distinct: " + string.Join(" ", lines.Distinct(new LineComparer()).Select(l => l.GetEndPoint(0) + "-" + l.GetEndPoint(1))));

        var inserted = new InsertedElementData();
        // all[0] is wall-1, the related element, and all[2] is door-900, the inserted one.
        inserted.AddItem(all[0], all[2]);
        Console.WriteLine($"Inserted {all[2].UniqueId} for {all[0].UniqueId}: {inserted.Items.Count} pair(s)");
        // Deleting by the inserted element removes the only pair, so the count falls from 1 to 0.
        inserted.Delete(all[2]);
        Console.WriteLine($"Deleted {all[2].UniqueId}: {inserted.Items.Count} pair(s)");

        // Only German gets a table, so in English the SmartBrowserMui lookup falls back to its
        // default, "Search".
        Localization.AddStrings("de", new Dictionary<string, string> { ["labelSearch"] = "Suchen", ["labelIdentityData"] = "Identitätsdaten" });
        foreach (var language in new[] { "en", "de" })
        {
            // Language is one setting for the whole process and stays "de" after the loop ends.
            Localization.Language = language;
            Console.WriteLine($"[{language}] labelSearch: {SmartBrowserMui.GetString("labelSearch", "Search")}; Identity Data: {ListViewFieldsTranslation.TranslateGroupField("Identity Data")}; Other: {ListViewFieldsTranslation.TranslateGroupField("Other")}");
        }
    }
}
