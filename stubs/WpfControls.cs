// Stand-in for Ac.WpfControls, an outside control library that no registry serves: the project
// only creates an IntegerUpDown so that the library is loaded.
namespace Ac.WpfControls
{
    public class IntegerUpDown { }
}
