/*
 * Turns a nested rule-set model into a tree of composition filters. Each level builds a
 * composition from its boolean operation, adds the filters converted from its own rules, then
 * recurses into each sub-set and adds the returned composition as a child.
 */
using ZalveNia.BimCore.Filtering.ParameterFilters;
using ZalveNia.Common.Filtering.Implementations;
using ZalveNia.Common.Filtering.Interfaces;
using ZalveNia.CommonControls.Filtering.Implementations.Persistance;
using System;
using System.Collections.Generic;

namespace ZalveNia.CommonControls.Filtering.Implementations.RecursiveFilter.Model;

public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
{
    public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model, List<IFilterBy<TElement, TParameter, Object>> availableFilters, ICompositionFilter<TElement> filterComposition = null)
    {
        try
        {
            // This level's BooleanOperation chooses the combining logic, so a sub-set may combine
            // differently from its parent.
            filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);
            // A null Filters list counts as empty, so a level may hold only sub-sets.
            foreach (var filter in model.Filters ?? [])
            {
                var parameterValueFilter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>
                    .ConvertToParameterValueFilter(availableFilters, filter);
                // Rules that convert to null are dropped rather than added.
                if (parameterValueFilter != null)
                {
                    filterComposition.Filters.Add(parameterValueFilter);
                }
            }

            if (model.RecursiveSets != null)
            {
                foreach (var recursiveSubSet in model.RecursiveSets)
                {
                    // A failure inside a sub-level reaches the caller through this level.
                    var subFilterComposition = ConstructRecursiveFilter(recursiveSubSet, availableFilters, filterComposition);
                    // Children appear in order: this level's rule filters first, then the sub-set
                    // compositions.
                    filterComposition.Filters.Add(subFilterComposition);
                }
            }
            return filterComposition;    
        }
        catch (Exception)
        {
            // A level that cannot be converted must not become a filter that lets every element pass.
            throw;
        }
    }
}
