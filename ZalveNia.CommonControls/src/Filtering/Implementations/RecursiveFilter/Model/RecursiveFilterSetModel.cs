using System.Collections.Generic;
using ZalveNia.Common.Filtering.Implementations;
using ZalveNia.CommonControls.Filtering.Implementations.Persistance;

namespace ZalveNia.CommonControls.Filtering.Implementations.RecursiveFilter.Model;

/// <summary>
/// One saved level: its rules and sub-levels, joined by its boolean operation.
/// </summary>
public class RecursiveFilterSetModel
{
    public BooleanOperation BooleanOperation { get; set; }
    public List<PersitedFilter> Filters { get; set; } = [];
    public List<RecursiveFilterSetModel> RecursiveSets { get; set; } = [];
}
