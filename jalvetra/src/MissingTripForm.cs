using System.Windows.Forms;

namespace jalvetra
{
    /// <summary>
    /// Tells that the ECU odometer ran ahead of the app's own count (a trip made without it). OK
    /// takes the reading as counted: the last-fueling odometer is set back by the distance run, so
    /// the two agree again.
    /// </summary>
    public class MissingTripForm : JALVETRAForm
    {
        readonly TextBox odometer;
        double value;

        public MissingTripForm(Form home) : base(home)
        {
            Name = "MissingTripForm";
            AddLabel("missing-trip-text");
            odometer = AddTextBox("Odometer", true);
            odometer.Enabled = false;
            AddOkAction(id =>
            {
                Sensor distance = JALVETRAFactory.Registry.Sensor("DistanceRun_fueling");
                JALVETRASensorFactory.SetLastFuelingOdometer(Odometer - (distance == null ? 0 : distance.Value));
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();
        }

        public double Odometer
        {
            get { return value; }
            set { this.value = value; odometer.Text = value.ToString0DNF(); }
        }
    }
}
