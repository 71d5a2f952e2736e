namespace SoltaRix.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Assigns dgPersonalLibrary, which stays null until this call has run.
        InitializeComponent();
    }
}
