/*
 * Builds a dialog to edit fuel tank capacity and consumed fuel for primary and secondary tanks,
 * converting to liters and saving the config on OK.
 */
using System;
using System.Windows.Forms;

namespace jalvetra
{
    public class FuelCalibrationForm : JALVETRAForm
    {
        Label l_Primary;
        Label l_Secondary;


        public FuelCalibrationForm(Form home)
            :
            base(home)
        {
            InitializeComponent();
            TwoColumns = true;
            Column1Weight = 0.7f;
        }

        /// <summary>
        /// The tank labels and secondary fields are hidden unless the vehicle is double fueled; a
        /// parse error skips Save and leaves the dialog open.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "FuelCalibrationForm";
            System.Collections.Generic.List<Control> controlsToHideList = new System.Collections.Generic.List<Control>();

            Sensor s = JALVETRAFactory.Registry.Sensor("FuelConsumed_tank");


            controlsToHideList.Add(AddLabel("Primary"));
            this.l_Primary = AddLabel("");
            controlsToHideList.Add(l_Primary);
            TextBox ftank_tb = AddTextBox("fuelTankCapacity", 1);
            ftank_tb.Text = Helpers.ToString0DNF(JALVETRAFactory.uConverter.Convert("liters", JALVETRAFactory.config.FuelTankCapacity));
            TextBox fuelc_tb = AddTextBox("fuelConsumedFromTank", 1);
            if (s != null && s.Valid)
            {
                fuelc_tb.Text = Helpers.ToString1DNF(JALVETRAFactory.uConverter.Convert("liters", s.Value));
            }

            this.AddSplitter();

            Sensor consumedSecondary = JALVETRAFactory.Registry.Sensor("FuelConsumed_tank_secondary");
            controlsToHideList.Add(AddLabel("Secondary"));
            this.l_Secondary = AddLabel("");

            controlsToHideList.Add(l_Secondary);
            TextBox ftank_tb_sec = AddTextBox("fuelTankCapacity_Secondary", 1);
            ftank_tb_sec.Text = Helpers.ToString0DNF(JALVETRAFactory.uConverter.Convert("liters", JALVETRAFactory.config.FuelTankCapacity_Secondary));
            controlsToHideList.Add(Get("fuelTankCapacity_Secondary"));
            controlsToHideList.Add(ftank_tb_sec);
            TextBox fuelc_tb_sec = AddTextBox("fuelConsumedFromTank_Secondary", 1);
            if (consumedSecondary != null && consumedSecondary.Valid)
            {
                fuelc_tb_sec.Text = Helpers.ToString1DNF(JALVETRAFactory.uConverter.Convert("liters", consumedSecondary.Value));
            }
            controlsToHideList.Add(Get("fuelConsumedFromTank_Secondary"));
            controlsToHideList.Add(fuelc_tb_sec);

            if (!JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
            {
                foreach (Control control in controlsToHideList) control.Visible = false;
            }
            int fuelType = (int)JALVETRAFactory.config.CurrentVehicle.FuelType;
            l_Primary.Text = t(ConfigVehicleData.FuelName(ConfigVehicleData.PrimaryFuelTypes[fuelType]));
            l_Secondary.Text = t(ConfigVehicleData.FuelName(ConfigVehicleData.SecondaryFuelTypes[fuelType]));

            AddOkAction("Update", (id) =>
            {
                try
                {
                    double newVal = Double.Parse(ftank_tb.Text, UnitsConverter.DefaultNumberFormat);
                    newVal = JALVETRAFactory.uConverter.ConvertTo("liters", newVal);
                    JALVETRAFactory.config.FuelTankCapacity = newVal;
                    newVal = Double.Parse(fuelc_tb.Text, UnitsConverter.DefaultNumberFormat);
                    newVal = JALVETRAFactory.uConverter.ConvertTo("liters", newVal);
                    JALVETRASensorFactory.UpdateFuelConsumedSensor(newVal);

                    if (JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
                    {
                        newVal = Double.Parse(ftank_tb_sec.Text, UnitsConverter.DefaultNumberFormat);
                        newVal = JALVETRAFactory.uConverter.ConvertTo("liters", newVal);
                        JALVETRAFactory.config.FuelTankCapacity_Secondary = newVal;
                        newVal = Double.Parse(fuelc_tb_sec.Text, UnitsConverter.DefaultNumberFormat);
                        newVal = JALVETRAFactory.uConverter.ConvertTo("liters", newVal);
                        JALVETRASensorFactory.UpdateFuelConsumedSensor_Secondary(newVal);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(JALVETRAFactory.t("bad-format"), JALVETRAFactory.t("Error"));
                    return;
                }
                JALVETRAFactory.config.Save();
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();
        }

    }
}
