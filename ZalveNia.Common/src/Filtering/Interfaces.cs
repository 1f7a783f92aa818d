using System.Collections.Generic;

namespace ZalveNia.Common.Filtering.Interfaces
{
    public interface IFilter<in TElement>
    {
        /// <summary>
        /// Whether the element passes the filter.
        /// </summary>
        bool Passes(TElement element);
    }

    /// <summary>
    /// A filter made of other filters.
    /// </summary>
    public interface ICompositionFilter<TElement> : IFilter<TElement>
    {
        List<IFilter<TElement>> Filters { get; }
    }
}
