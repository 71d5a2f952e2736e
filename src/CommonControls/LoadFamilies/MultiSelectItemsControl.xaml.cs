namespace SoltaRix.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControl
{
    public MultiSelectItemsControl()
    {
        // Assigns dgProvidedLibraries, which stays null until this call has run.
        InitializeComponent();
    }
}
