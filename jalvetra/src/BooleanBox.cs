/*
 * A checkbox whose Value property reads and writes its Checked state directly.
 */
using System.Windows.Forms;


namespace jalvetra
{
    public class BooleanBox: CheckBox
    {
        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }
}
