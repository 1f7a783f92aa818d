/*
 * Builds saved filter trees, turns each into one filter using filters that read dictionary keys,
 * and asserts which item indexes pass. The four items differ just enough that each rule picks out
 * a known subset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalveNia.BimCore.Filtering.ParameterFilters;
using ZalveNia.Common.Filtering.Implementations;
using ZalveNia.CommonControls.Filtering.Implementations.Persistance;
using ZalveNia.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Item = System.Collections.Generic.Dictionary<string, object>;

namespace ZalveNia.Tests;

public class RecursiveFilterTests
{
    private class FilterByKey(string key) : IFilterBy<Item, string, object>
    {
        public string Parameter => key;
        /// <summary>
        /// A missing key reads as null, so a rule on that key matches only a null value.
        /// </summary>
        public object GetValue(Item element) => element.TryGetValue(key, out var value) ? value : null;
    }

    private static readonly List<IFilterBy<Item, string, object>> Available = [new FilterByKey("Category"), new FilterByKey("Level"), new FilterByKey("Mark")];

    /// <summary>
    /// By index: 0 is Door L2 B, 1 is Wall L1 A, 2 is Wall L1 B, 3 is Wall L2 A.
    /// </summary>
    private static readonly Item[] Items =
    [
        new() { ["Category"] = "Door", ["Level"] = "L2", ["Mark"] = "B" },
        new() { ["Category"] = "Wall", ["Level"] = "L1", ["Mark"] = "A" },
        new() { ["Category"] = "Wall", ["Level"] = "L1", ["Mark"] = "B" },
        new() { ["Category"] = "Wall", ["Level"] = "L2", ["Mark"] = "A" },
    ];

    private static PersitedFilter Rule(string parameter, object value) => new() { Parameter = parameter, Value = value };

    private static int[] Passing(RecursiveFilterSetModel model)
    {
        var filter = RecursiveFilteringRulesConverterToFilter<Item, string>.ConstructRecursiveFilter(model, Available);
        return Enumerable.Range(0, Items.Length).Where(i => filter.Passes(Items[i])).ToArray();
    }

    [Fact]
    public void OrOverARuleAndAnAndSubLevelSkippingARuleThatFitsNoFilter()
    {
        // Category=Door passes item 0, and the And sub-level needs both L1 and A, which passes
        // only item 1. The "Unknown" rule has no available filter and is skipped, since
        // ConvertToParameterValueFilter gives null for it.
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = BooleanOperation.Or,
            Filters = [Rule("Category", "Door")],
            RecursiveSets =
            [
                new RecursiveFilterSetModel
                {
                    BooleanOperation = BooleanOperation.And,
                    Filters = [Rule("Level", "L1"), Rule("Unknown", "x"), Rule("Mark", "A")],
                },
            ],
        };

        Assert.Equal(new[] { 0, 1 }, Passing(model));
    }

    [Fact]
    public void LevelsWithoutRulesKeepTheirSubLevelsAndARuleThatFailsIsNotDropped()
    {
        // A level with no rules and no sub-levels passes every item, as an empty composition does.
        Assert.Equal(new[] { 0, 1, 2, 3 }, Passing(new RecursiveFilterSetModel { BooleanOperation = BooleanOperation.Or }));
        // A null Filters list is tolerated, and the sub-level's Mark=A rule still applies, passing
        // items 1 and 3.
        Assert.Equal(new[] { 1, 3 }, Passing(new RecursiveFilterSetModel { Filters = null, RecursiveSets = [new() { Filters = [Rule("Mark", "A")] }] }));
        // A null rule is expected to throw rather than be skipped the way a rule with an unknown
        // parameter is.
        Assert.ThrowsAny<Exception>(() => Passing(new RecursiveFilterSetModel { Filters = [Rule("Mark", "A"), null] }));
    }
}
