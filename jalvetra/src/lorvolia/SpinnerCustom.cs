using Android.Content;
using Android.Widget;

namespace lorvolia
{
    /// <summary>
    /// An editable spinner: besides its list it holds a value the user typed, which
    /// SpinnerCustomAdapter shows while no list item is selected.
    /// </summary>
    public class SpinnerCustom : AbsSpinner
    {
        public SpinnerCustom(Context context) : base(context)
        {
        }

        public string CustomValueText { get; set; }
    }
}
