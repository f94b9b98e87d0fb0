/*
 * Supplies the item views for an Android spinner: the closed view lets its text wrap across lines,
 * and the drop-down list gives the checked row a tinted background. The checked position is read
 * from the parent ListView each time a drop-down row is built, and is kept in a field between
 * calls.
 */
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Collections;
using Android.Runtime;
using Android.OS;
using Java.Lang.Ref;
using Android.Util;
using Android.App;
using jalvetra;


namespace lorvolia
{
    public class CustomSpinnerAdapter : ArrayAdapter
    {
        /// <summary>
        /// Stays -1 until a ListView parent reports its checked row; -1 matches no position, so no
        /// row is tinted before then.
        /// </summary>
        private int selectedPosition = -1;

        public CustomSpinnerAdapter(Context context, int resource) : base(context, resource) { }

        public CustomSpinnerAdapter(Context context, int resource, IList objects) : base(context, resource, objects) { }

        public CustomSpinnerAdapter(Context context, int resource, int textViewResourceId) : base(context,resource,textViewResourceId) {}

        public CustomSpinnerAdapter(Context context, int resource, Java.Lang.Object[] objects) : base(context,resource,objects) { }

        public CustomSpinnerAdapter(Context context, int resource, int textViewResourceId, IList objects) : base(context,resource,textViewResourceId,objects) { }

        public CustomSpinnerAdapter(Context context, int resource, int textViewResourceId, Java.Lang.Object[] objects) : base(context, resource, textViewResourceId, objects) { }

        protected CustomSpinnerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = base.GetView(position, convertView, parent);
            var tw = view as TextView;
            // Lets long item text wrap instead of being cut to one line.
            tw.SetSingleLine(false);
            return view;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent) 
        {
            // A parent that is not a ListView leaves the last stored position in place.
            if (parent as ListView != null)
                selectedPosition = (parent as ListView).CheckedItemPosition;

            if(position != selectedPosition)
            {
                // Passing null instead of convertView builds a fresh row, so a recycled view that
                // still has the tint from a checked row is not reused.
                return base.GetDropDownView(position, null, parent) as TextView;
            }

            int defaultDropdownColor = 17301602;
            int customDropdownColor = Android.Graphics.Color.Blue.ToArgb();

            // Color is an int
            int color = jalvetra.ColorHelpers.Lerp(defaultDropdownColor, customDropdownColor, 0.3f);

            // The int is split into its four channels and rebuilt as a Color, because
            // SetBackgroundColor takes a Color rather than an int.
            int A = Android.Graphics.Color.GetAlphaComponent(color);
            int R = Android.Graphics.Color.GetRedComponent(color);
            int G = Android.Graphics.Color.GetGreenComponent(color);
            int B = Android.Graphics.Color.GetBlueComponent(color);

            Android.Graphics.Color colorWithTransparency = Android.Graphics.Color.Argb(A, R, G, B);

            TextView view = base.GetDropDownView(position, convertView, parent) as TextView;
            view.SetBackgroundColor(colorWithTransparency);
            return view;
        }

    }
}
