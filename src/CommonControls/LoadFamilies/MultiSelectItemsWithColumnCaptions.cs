using System.Collections.Generic;
using System.ComponentModel;

using SoltaRix.Wpf.Extensions.Base;

namespace SoltaRix.CommonControls.LoadFamilies;

public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
{
    public string SelectColumnCaption { get; set; }
    public string SelectWebColumnCaption { get; set; }
    public string DisplayColumnCaption { get; set; }

    private List<SelectItemModel<T>> _items = new();

    /// <summary>
    /// Only reassigning the list notifies. Adding to the existing List raises nothing, and the
    /// captions never notify, so set them before binding.
    /// </summary>
    public List<SelectItemModel<T>> Items
    {
        get => _items;
        set
        {
            _items = value;

            OnPropertyChanged(nameof(Items));
        }
    }
}
