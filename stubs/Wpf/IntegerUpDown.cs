// Stand-in for Ac.WpfControls.IntegerUpDown, a control library that is not served here; the
// preloader only creates one.
namespace Ac.WpfControls;

public class IntegerUpDown
{
}
