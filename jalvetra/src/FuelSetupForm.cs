/*
 * Three Windows Forms dialogs edit the fuel settings of the current vehicle in
 * JALVETRAFactory.config. FuelSetupForm edits the fuel type configuration, the tank capacities and
 * the trigger settings for the secondary fuel. It shows the secondary controls only for
 * dual-fueled types. On Save it compares the stored DoubleFueled flag with the chosen type: a
 * switch to dual fuel opens FuelMigrationForm and applies the MigrationKind it returns, and a
 * switch to single fuel first asks for confirmation. FuelPriceForm edits the fuel prices and the
 * currency, then saves the config.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace jalvetra
{
	public class FuelSetupForm : VehicleFormCore
	{
		/// <summary>
		/// The order matters: indexes 0, 1, 3 and 4 decide which inputs are enabled, and SaveModel
		/// stores the option at the selected index, with index 0 stored by removing the parameter.
		/// </summary>
		string[] TriggerOptions = new string[] { "default", "ecu-id", "ecu-table", "temp-rpm", "voltage", "custom" };

        public FuelSetupForm(Form home) : base(home, null)
		{
            InitializeComponent();
			TwoColumns = true;
			Column1Weight = 0.7f;
		} // FuelSetupForm

        private void InitializeComponent()
		{
            this.Name = "FuelSetupForm";

            fType_cb = this.AddComboBox("fuelTypeConfiguration", ConfigVehicleData.FuelTypeConfigNames);
            fType_cb.SelectedIndexChanged += (sender, e) => 
			{ 
				this.UpdateVisibility();
			};

			this.AddLabel("Primary");
			l_Primary = this.AddLabel("");
			ftank_tb = this.AddTextBox("fuelTankCapacity", isNumeric:true);

			this.AddSplitter();
			sec_controls.Add(this.AddLabel("Secondary"));
			l_Secondary = this.AddLabel("");
            sec_controls.Add(l_Secondary);
			ftank_tb_sec = this.AddTextBox("fuelTankCapacity_Secondary", true);
			sec_controls.Add( this.Get("fuelTankCapacity_Secondary") );
			sec_controls.Add( ftank_tb_sec );

			this.AddSplitter();

			c_Trigger = this.AddComboBox("gboTrigger", TriggerOptions);
			c_Trigger.SelectedIndexChanged += Trigger_SelectedIndexChanged;
			sec_controls.Add(c_Trigger);
			sec_controls.Add( this.Get("gboTrigger"));

			t_TriggerString = this.AddTextBox("gboTriggerString");
            t_TriggerTemp = this.AddTextBox("gboTriggerTemp", true);
			t_TriggerRPM = this.AddTextBox("gboTriggerRPM", true);
			t_TriggerVoltage = this.AddTextBox("gboTriggerVoltage", true);
			sec_controls.Add(t_TriggerString);
			sec_controls.Add( this.Get("gboTriggerString"));
			sec_controls.Add(t_TriggerTemp);
			sec_controls.Add( this.Get("gboTriggerTemp"));
			sec_controls.Add(t_TriggerRPM);
			sec_controls.Add( this.Get("gboTriggerRPM"));
			sec_controls.Add(t_TriggerVoltage);
			sec_controls.Add( this.Get("gboTriggerVoltage"));
			pmap["gas-trigger-ecu-token"] = t_TriggerString;
			pmap["gas-trigger-temp"] = t_TriggerTemp;
			pmap["gas-trigger-RPM"] = t_TriggerRPM;
			pmap["gas-trigger-voltage"] = t_TriggerVoltage;
			pmap_types["gas-trigger-ecu-token"] = "string";
			pmap_types["gas-trigger-temp"] = "string";
			pmap_types["gas-trigger-RPM"] = "string";
			pmap_types["gas-trigger-voltage"] = "string";

			UpdateVisibility();

            this.AddOkAction("Save", this.HandleOkAction);
            this.AddCancelAction();

            this.LoadModel();
		} // InitializeComponent

        private void HandleOkAction(string obj)
		{
			if (!TankInputValid())
				return;
			// Falls back to the first configuration name when nothing is selected, just as
			// UpdateVisibility treats index -1 as 0.
			string rawtype = ConfigVehicleData.FuelTypeConfigNames[0];
			if (fType_cb.SelectedIndex >= 0)
				rawtype = ConfigVehicleData.FuelTypeConfigNames[fType_cb.SelectedIndex];
			// On a switch from single to dual fuel, nothing is saved until the migration dialog
			// returns OK. On Cancel the config stays unchanged and this form stays open.
			if (! JALVETRAFactory.config.CurrentVehicle.DoubleFueled && ConfigVehicleData.IsDualFueled(rawtype))
			{
				FuelMigrationForm migrationForm = new FuelMigrationForm(this);
				migrationForm.ShowDialog(delegate(DialogResult res)
				{
					if (res == DialogResult.OK)
					{
						SaveModel();
						JALVETRAFactory.config.Vehicle = currentVehicle.Name;
						JALVETRAFactory.config.Save(); // keeps the chosen profile and the tank capacity SaveModel set
						JALVETRAFactory.ReloadVehicle();
						// NoMigration leaves the sensor data as it is. ResetAll drops the sensor
						// storage instead of moving it.
						switch (migrationForm.MigrationKind)
						{
						case MigrationKind.NoMigration:
							break;
						case MigrationKind.MigratePrimary:
							JALVETRASensorFactory.MigrateToPrimary();
							break;
						case MigrationKind.MigrateSecondary:
							JALVETRASensorFactory.MigrateToSecondary();
							break;
						case MigrationKind.ResetAll:
							JALVETRAFactory.DropSensorStorage();
							break;
						}
						JALVETRAFactory.ActivateEngines();
						this.DialogResult = DialogResult.OK;
					}
				});
			}
			else if (JALVETRAFactory.config.CurrentVehicle.DoubleFueled && !ConfigVehicleData.IsDualFueled(rawtype))
			{
				// On a switch from dual to single fuel the user must confirm. Cancel leaves the
				// config unchanged.
				MessageBoxHelpers.ShowOkCancel(t("migrate-dual2single"), t("migrate-warning"), delegate(DialogResult res)
				{
					if (res == DialogResult.OK)
					{
						SaveModel();
						SelectCurrentVehicleAndReconnect();
						this.DialogResult = DialogResult.OK;
					}
				});
			}
			else
			{
				SaveModel();
				SelectCurrentVehicleAndReconnect();
				this.DialogResult = DialogResult.OK;
			}
		} // HandleOkAction

		/// <summary>
		/// Parses the text only to check it and discards the value. The secondary tank is checked
		/// according to the stored DoubleFueled flag, not the type picked in the combo box, which
		/// is the same condition SaveModel uses.
		/// </summary>
		private bool TankInputValid()
		{
			try
			{
				double.Parse(ftank_tb.Text, UnitsConverter.DefaultNumberFormat);
				if (JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
					double.Parse(ftank_tb_sec.Text, UnitsConverter.DefaultNumberFormat);
				return true;
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(JALVETRAFactory.t("bad-format"), JALVETRAFactory.t("Error"));
				return false;
			}
		}

		private void Trigger_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int idx = c_Trigger.SelectedIndex;

			// Index 0 (default) enables the string, temperature and RPM inputs; 1 enables only the
			// string; 3 enables temperature and RPM; 4 enables voltage; 2 and 5 disable them all.
			t_TriggerString.Enabled = Get("gboTriggerString").Enabled = (idx == 0 || idx == 1);

			t_TriggerTemp.Enabled = t_TriggerRPM.Enabled = Get("gboTriggerTemp").Enabled = Get("gboTriggerRPM").Enabled = (idx == 0 || idx == 3);
			
			t_TriggerVoltage.Enabled = Get("gboTriggerVoltage").Enabled = (idx == 4);
		}

		private void UpdateVisibility()
		{
			bool isDualFueled = false;
			// PrimaryFuelTypes and SecondaryFuelTypes are indexed in parallel with
			// FuelTypeConfigNames.
			int idx = fType_cb.SelectedIndex;
			if (idx == -1) idx = 0;

			isDualFueled = ConfigVehicleData.IsDualFueled(ConfigVehicleData.FuelTypeConfigNames[idx]);
			l_Primary.Text = t( ConfigVehicleData.FuelName( ConfigVehicleData.PrimaryFuelTypes[idx]  ));
			l_Secondary.Text = t( ConfigVehicleData.FuelName( ConfigVehicleData.SecondaryFuelTypes[idx] ));
				
			// sec_controls holds both the labels and the inputs, so they are hidden together, and
			// UpdateLayout then reflows the form.
			foreach(Control c in this.sec_controls)
				c.Visible = isDualFueled;
			this.UpdateLayout();
		}

		protected override void LoadModel()
		{
			base.LoadModel();

			// The FuelType enum value is used directly as the combo index. Setting the index
			// raises SelectedIndexChanged, which calls UpdateVisibility.
			var currentType = (int)JALVETRAFactory.config.CurrentVehicle.FuelType;
			fType_cb.SelectedIndex = currentType;
			// Capacities are stored in liters and converted to the user's unit for display.
			// SaveModel converts them back with ConvertTo.
			ftank_tb.Text = JALVETRAFactory.uConverter.Convert("liters", JALVETRAFactory.config.FuelTankCapacity).ToString0DNF();
			ftank_tb_sec.Text = JALVETRAFactory.uConverter.Convert("liters", JALVETRAFactory.config.FuelTankCapacity_Secondary).ToString0DNF();

			// Defaults are filled in only where a box is still empty after base.LoadModel.
			if (string.IsNullOrWhiteSpace(t_TriggerString.Text))
				t_TriggerString.Text = "GLDO";
			
			if (string.IsNullOrWhiteSpace(t_TriggerRPM.Text))
				t_TriggerRPM.Text = (4000.0).ToString0DNF();

			if (string.IsNullOrWhiteSpace(t_TriggerTemp.Text))
				t_TriggerTemp.Text = (40.0).ToString0DNF();

			if (string.IsNullOrWhiteSpace(t_TriggerVoltage.Text))
				t_TriggerVoltage.Text = (0.59).ToString2DNF();

			string gas_trigger = null;
			currentVehicle.Parameters.TryGetValue("gas-trigger", out gas_trigger);
			// A missing or unknown gas-trigger value gives -1, which falls back to index 0
			// (default).
			int trigidx = System.Array.IndexOf(TriggerOptions, gas_trigger);
			if (trigidx == -1)
				trigidx = 0;
			c_Trigger.SelectedIndex = trigidx;
		} // LoadModel

		protected override void SaveModel()
		{
			try
			{
				string _type = FuelTypeConfig.Petrol.ToString();
				if (fType_cb.SelectedIndex >= 0)
					_type = ConfigVehicleData.FuelTypeConfigNames[fType_cb.SelectedIndex];

				// This parameter is written before the capacities are parsed, so it is kept even
				// if parsing fails below.
				JALVETRAFactory.config.CurrentVehicle.Parameters["fuel-tank-config"] = _type;

				// On a parse error the method returns before the trigger, base.SaveModel and
				// SaveVehicle are reached.
				double liters = double.Parse(ftank_tb.Text, UnitsConverter.DefaultNumberFormat);
				liters = JALVETRAFactory.uConverter.ConvertTo("liters", liters);
				JALVETRAFactory.config.FuelTankCapacity = liters;

				if (JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
				{
					liters = double.Parse(ftank_tb_sec.Text, UnitsConverter.DefaultNumberFormat);
					liters = JALVETRAFactory.uConverter.ConvertTo("liters", liters);
					JALVETRAFactory.config.FuelTankCapacity_Secondary = liters;
				}
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(JALVETRAFactory.t("bad-format"), JALVETRAFactory.t("Error"));
				return;
			}			

			int trigidx = c_Trigger.SelectedIndex;
			// Default is stored as an absent key. Index -1 leaves any existing value untouched.
			if(trigidx == 0)
				currentVehicle.Parameters.Remove("gas-trigger");
			if(trigidx > 0)
				currentVehicle.Parameters["gas-trigger"] = TriggerOptions[trigidx];

			base.SaveModel();
			SaveVehicle();
		} // SaveModel

		/// <summary>
		/// Controls that are shown only when the selected fuel type is dual-fueled.
		/// </summary>
		List<Control> sec_controls = new List<Control>();

		TextBox ftank_tb;
		TextBox ftank_tb_sec;
		Label l_Primary;
		Label l_Secondary;
		ComboBox fType_cb;
		ComboBox c_Trigger;
		TextBox t_TriggerString;
		TextBox t_TriggerTemp;
		TextBox t_TriggerRPM;
		TextBox t_TriggerVoltage;
    } // class FuelSetupForm

	///////////////////////////////////////////////////////////////////
    public class FuelMigrationForm : JALVETRAForm
    {
		/// <summary>
		/// Stays NoMigration unless the Migrate button is pressed.
		/// </summary>
		public MigrationKind MigrationKind = MigrationKind.NoMigration;

		public FuelMigrationForm( Form parent)
			:base(parent)
        {
            InitializeComponents(); 
        } // FuelMigrationForm

        private void InitializeComponents()
		{ 
            this.Name = "FuelMigrationForm";

			// The selected index is cast straight to MigrationKind, so this order must match that
			// enum.
			string[] Migrations = new string[] { "NoMigration", "MigratePrimary", "MigrateSecondary", "ResetAll" };

			ComboBox cb_mig = this.AddComboBox("Migration", Migrations);
			Label l_mig = this.AddLabel("MigrationHelp");
			l_mig.ForeColor = System.Drawing.Color.Red;
			cb_mig.SelectedIndexChanged += delegate(object sender, System.EventArgs e)
			{
				l_mig.Text = t(Migrations[ cb_mig.SelectedIndex  ] + ".help");
			};
			// Preselects MigratePrimary, and because the change event fires, the help text shows
			// from the start.
			cb_mig.SelectedIndex = 1;

			this.AddOkAction("Migrate", delegate(string obj)
			{
				if(cb_mig.SelectedIndex != -1)
					this.MigrationKind = (MigrationKind)cb_mig.SelectedIndex;
				DialogResult = DialogResult.OK;
			});
			this.AddCancelAction();
		} // InitializeComponents
    } // FuelMigrationForm

	///////////////////////////////////////////////////////////////////
    public class FuelPriceForm : JALVETRAForm
    { 
        public FuelPriceForm(Form home):base(home)
        {
            InitializeComponent();
            TwoColumns = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            base.Dispose(disposing);
        }

        /// <summary>
        /// The secondary price fields exist only when the stored vehicle is dual-fueled. The
        /// currency combo is editable, so a currency not in the list is shown as typed text. On OK,
        /// a price that fails to parse shows a message and keeps the dialog open. Otherwise the
        /// currency is taken from the list index or from the typed text, and the config is saved.
        /// </summary>
        private void InitializeComponent()
		{
			this.Name = "FuelPriceForm";

			int currentType = (int)JALVETRAFactory.config.CurrentVehicle.FuelType;
			Label fcl_label = null;
			if(JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
			{
				this.AddLabel("Primary");
				fcl_label = this.AddLabel("");
				fcl_label.Text = t(ConfigVehicleData.FuelName(ConfigVehicleData.PrimaryFuelTypes[ currentType ]));
			}

			fuelPriceTextBox = this.AddTextBox("fuelPriceLabel", isNumeric:true);
			fuelPriceTextBox.Text =  Helpers.ToString2DNF( JALVETRAFactory.config.FuelPrice );

			JALVETRAFactory.Registry.Sensor("FuelConsumed_tank_secondary");
			if(JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
			{
				this.AddSplitter();
				this.AddLabel("Secondary");
				var fcl2_label = this.AddLabel("");
				fuelPriceSecondary_tb = this.AddTextBox("fuelPriceSecondaryLabel", isNumeric:true);
				fuelPriceSecondary_tb.Text = Helpers.ToString2DNF(JALVETRAFactory.config.FuelPrice_Secondary);
				fcl2_label.Text = t( ConfigVehicleData.FuelName( ConfigVehicleData.SecondaryFuelTypes[currentType] ));
			}

			List<string> Currencies = VehicleFormData.Currencies.ToList();

			int idx = Currencies.FindIndex(c => c == JALVETRAFactory.config.FuelCurrency);
			currencyComboBox = this.AddComboBox("currencyLabel", Currencies.ToArray());
			currencyComboBox.DropDownStyle = ComboBoxStyle.DropDown;
			currencyComboBox.SelectedIndex = idx;
			if(idx < 0)
				currencyComboBox.Text = JALVETRAFactory.config.FuelCurrency;

			this.AddOkAction(delegate(string id) 
			{
				try
				{
					JALVETRAFactory.config.FuelPrice = double.Parse(fuelPriceTextBox.Text, UnitsConverter.DefaultNumberFormat);
					if(JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
					{
						JALVETRAFactory.config.FuelPrice_Secondary = double.Parse(fuelPriceSecondary_tb.Text, UC.DNF);
					}
				}
				catch (System.Exception)
				{
					System.Windows.Forms.MessageBox.Show(JALVETRAFactory.t("bad-price-format"), JALVETRAFactory.t("Error"));
					return;
				}
				
				if( currencyComboBox.SelectedIndex >= 0 && currencyComboBox.SelectedIndex < Currencies.Count)
					JALVETRAFactory.config.FuelCurrency = Currencies[currencyComboBox.SelectedIndex];
				else
					JALVETRAFactory.config.FuelCurrency = currencyComboBox.Text ?? Currencies[0];
				JALVETRAFactory.config.Save();
				DialogResult = DialogResult.OK;
			});
			this.AddCancelAction();

			TwoColumns = true;
        }

        ComboBox currencyComboBox;
        TextBox fuelPriceTextBox;
        TextBox fuelPriceSecondary_tb;
	} // FuelPriceForm
}// namespace jalvetra
