// Each class stands for its library: creating one loads that library (see
// ZalveNia.Wpf.Preload.Preloader).
namespace ZalveNia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace ZalveNia.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace ZalveNia.Wpf.Common
{
    public class Preload
    {
    }
}

namespace ZalveNia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace ZalveNia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
