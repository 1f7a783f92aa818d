/*
 * Code-behind for a window whose layout comes from its XAML markup; its own behaviour is limited
 * to running a preload step and closing on OK.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using ZalveNia.Wpf.Preload;
namespace ZalveNia.CommonControls.UI.HtmlRichTextBoxWindow;

/// <summary>
/// Interaction logic for RichTextBoxWindow.xaml
/// </summary>
public partial class RichTextBoxWindow : Window, IComponentConnector
{

    public RichTextBoxWindow()
    {
        // Called before InitializeComponent, so it runs before the window's markup is loaded.
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
