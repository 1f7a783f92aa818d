/*
 * Builds one shared resource set and a lookup from theme type to a light and a dark resource set.
 */
using System.Collections.Generic;

namespace ZalveNia.Wpf.Styles;
/// <summary>
/// Todos los dictionarys disponibles en el sistema
/// </summary>
internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
