namespace ZalveNia.Revit.ExcelReader.ViewModel.Command
{
    /// <summary>
    /// A command's argument.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
