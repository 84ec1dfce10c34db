// Stand-in for Microsoft.Xaml.Behaviors.Media.PlaySoundAction (package Microsoft.Xaml.Behaviors.Wpf): only what the code creates.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
