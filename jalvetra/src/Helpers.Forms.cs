/*
 * Adds each string to the combo box's items one by one, in array order.
 */
using System.Windows.Forms;

namespace jalvetra
{
    public static partial class Helpers
    {
        public static void AddRange(ComboBox.ObjectCollection items, string[] values)
        {
            foreach (string value in values)
                items.Add(value);
        }
    }
}
