using System;
using System.Collections.Generic;
using System.Linq;
using ZalveNia.BimCore.Filtering.ParameterFilters;
using ZalveNia.Common.Filtering.Interfaces;

namespace ZalveNia.CommonControls.Filtering.Implementations.Persistance;

/// <summary>
/// A saved rule: the parameter of the available filter it uses, and the value to match.
/// </summary>
public class PersitedFilter
{
    public object Parameter { get; set; }
    public object Value { get; set; }
}

public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
{
    /// <summary>
    /// A filter passing the elements whose value of the rule's parameter equals the saved value;
    /// null where no available filter is by that parameter.
    /// </summary>
    public static IFilter<TElement> ConvertToParameterValueFilter(List<IFilterBy<TElement, TParameter, Object>> availableFilters, PersitedFilter rule)
    {
        var filterBy = availableFilters.FirstOrDefault(available => Equals(available.Parameter, rule.Parameter));
        return filterBy == null ? null : new ParameterValueFilter(filterBy, rule.Value);
    }

    private class ParameterValueFilter(IFilterBy<TElement, TParameter, Object> filterBy, object value) : IFilter<TElement>
    {
        public bool Passes(TElement element) => Equals(filterBy.GetValue(element), value);
    }
}
