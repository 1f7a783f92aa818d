using System.Collections.Generic;
using System.Linq;
using ZalveNia.Common.Filtering.Interfaces;

namespace ZalveNia.Common.Filtering.Implementations
{
    /// <summary>
    /// How a composition joins its filters.
    /// </summary>
    public enum BooleanOperation
    {
        And,
        Or
    }

    public class CompositionElementFilterFactory<TElement>
    {
        /// <summary>
        /// An empty composition that passes an element when all (And) or any (Or) of its filters
        /// pass it; while it has no filters, every element passes.
        /// </summary>
        public ICompositionFilter<TElement> Construct(BooleanOperation operation) => new CompositionFilter(operation);

        private class CompositionFilter(BooleanOperation operation) : ICompositionFilter<TElement>
        {
            public List<IFilter<TElement>> Filters { get; } = [];

            public bool Passes(TElement element) =>
                Filters.Count == 0 || (operation == BooleanOperation.And
                    ? Filters.All(filter => filter.Passes(element))
                    : Filters.Any(filter => filter.Passes(element)));
        }
    }
}
