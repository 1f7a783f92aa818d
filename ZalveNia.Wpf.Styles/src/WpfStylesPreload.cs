namespace ZalveNia.Wpf.Styles;

/// <summary>
/// Creating one loads this assembly; see ZalveNia.Wpf.Preload.Preloader.
/// </summary>
public class WpfStylesPreload
{
}
