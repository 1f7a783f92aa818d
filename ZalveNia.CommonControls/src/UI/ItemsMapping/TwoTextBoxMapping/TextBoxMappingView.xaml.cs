/*
 * Code-behind for the mapping view user control; the constructor just loads its XAML, which
 * defines all of its content and behaviour.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
namespace ZalveNia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingView.xaml
/// </summary>
public partial class TextBoxMappingView : UserControl, IComponentConnector
{
    public TextBoxMappingView()
    {
        InitializeComponent();
    }
}
