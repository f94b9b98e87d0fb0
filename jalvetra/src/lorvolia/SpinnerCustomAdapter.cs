/*
 * Picks a row view by its parent: list popups get the normal drop-down row, while a SpinnerCustom
 * gets one view showing either the chosen item or its custom text.
 */
using System.Collections;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content.Resources;

namespace lorvolia
{
    public class SpinnerCustomAdapter : ArrayAdapter
    {
        readonly Context context;
        readonly int resource;

        public SpinnerCustomAdapter(Context context, int resource, IList objects) : base(context, resource, objects)
        {
            this.context = context;
            this.resource = resource;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When the DropDown List is listed
            if (parent is ListView) return base.GetDropDownView(position, convertView, parent);

            // When Spinner is in on-select mode, clicked
            if (parent is SpinnerCustom)
            {
                var SpinnerCustomParent = parent as SpinnerCustom;
                // Reuses the spinner's current view if it has one, otherwise inflates the layout,
                // whose root must be a TextView for the text assignments below.
                var view = SpinnerCustomParent.SelectedView ??
                           LayoutInflater.From(context).Inflate(resource, parent, false);

                // Position -1 means no list item is selected, so the spinner's CustomValueText is
                // shown instead.
                if (SpinnerCustomParent.SelectedItemPosition == -1)
                {
                    (view as TextView).Text = SpinnerCustomParent.CustomValueText;
                }
                else
                {
                    (view as TextView).Text = GetItem(position).ToString();
                }

                return view;
            }

            return base.GetView(position, convertView, parent);
        }
    }
}
