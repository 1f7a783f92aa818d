using System.Windows.Controls;

namespace ZalveNia.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary>
/// A button that shows an icon on a transparent background.
/// </summary>
public class IconButtonTransparent : Button
{
}
