/*
 * Dialog asking for a new vehicle name; OK copies the text box into VehicleName and closes with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace jalvetra
{
    public class VehicleNewForm : JALVETRAForm
    {
        public string VehicleName { get; private set; }

        private Label l_VehicleName = new Label() { Name = "VehicleName" };
        private TextBox t_VehicleName = new TextBox();

        public VehicleNewForm(Form home) : base(home)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Name = "VehicleNewForm";
            TwoColumns = true; 
            Controls.Add(l_VehicleName);
            Controls.Add(t_VehicleName);

            AddOkAction((id) =>
            {
                VehicleName = t_VehicleName.Text;
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();
        }
    }
}
