namespace ZalveNia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The kind of a machining command in a prefabrication export.
    /// </summary>
    public enum CncCommand
    {
    }
}
