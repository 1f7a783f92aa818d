namespace ZalveNia.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value for an input.
    /// </summary>
    public interface IValueProvider<in TIn, out TOut>
    {
        TOut Provide(TIn input);
    }
}
