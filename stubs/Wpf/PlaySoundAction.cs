// Stand-in for Microsoft.Xaml.Behaviors.Media.PlaySoundAction, from the package
// Microsoft.Xaml.Behaviors.Wpf, which is not served here; the preloader only creates one.
namespace Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction
{
}
