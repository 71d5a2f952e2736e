// Stand-in for Microsoft.Xaml.Behaviors.Wpf, which the registry here does not serve: the project
// only creates a PlaySoundAction so that the library is loaded.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
