/*
 * Code-behind for one mapping entry user control; everything it shows comes from its XAML, and the
 * constructor only loads that markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
namespace ZalveNia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingEntryView.xaml
/// </summary>
public partial class TextBoxMappingEntryView : UserControl, IComponentConnector
{
    public TextBoxMappingEntryView()
    {
        InitializeComponent();
    }
}
