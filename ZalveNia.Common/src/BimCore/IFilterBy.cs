namespace ZalveNia.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// One available filter: the parameter it filters by, and how to read that parameter's value
    /// from an element.
    /// </summary>
    public interface IFilterBy<in TElement, out TParameter, out TValue>
    {
        TParameter Parameter { get; }

        TValue GetValue(TElement element);
    }
}
