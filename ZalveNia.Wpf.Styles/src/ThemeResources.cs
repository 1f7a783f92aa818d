namespace ZalveNia.Wpf.Styles;

/// <summary>
/// One set of theme resources.
/// </summary>
public interface IThemeResources
{
}

/// <summary>
/// The resources that every theme shares.
/// </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark
}
