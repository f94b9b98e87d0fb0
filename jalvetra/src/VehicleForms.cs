/*
 * Three WinForms dialogs edit the vehicle data held in JALVETRAFactory.config. VehicleSelectForm
 * lists vehicles, lets the user copy, load from a template, share or delete one, and on OK applies
 * the chosen name. VehicleWheelForm loads rim and tire settings from one ConfigVehicleData,
 * computes wheel circumference and a speed-correction ratio from them, and on OK writes every
 * value back, saves and reconnects. PowerSettingsForm feeds combo-box edits into a private
 * SensorRegistry, so calculated power refreshes as values change. On Save it stores each value's
 * leading token on the current vehicle and reloads the live EnginePower sensor.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using jalvetra.all;
using jalvetra;
using JsonFx.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace jalvetra
{
    /// <summary>
    /// Vehicle selection dialog
    /// </summary>
    public class VehicleSelectForm : VehicleFormCore
    {
        Label l_VehicleName = new Label{Name="VehicleName"};
        /// <summary>
        /// DropDownList keeps Text equal to a listed vehicle name, which the selection handler
        /// resolves through GetVehicle.
        /// </summary>
        ComboBox t_VehicleName = new ComboBox{DropDownStyle=ComboBoxStyle.DropDownList};

        /// <summary>
        /// Assigned only by the OK action, from the combo's text at that moment.
        /// </summary>
        public string VehicleName{get;private set;}

        public VehicleSelectForm(Form home):base(home, null)
        {
            // Copy To clones the current vehicle under the new name into user.vehicles but saves
            // nothing until OK. Load Template adds the vehicle, makes it active and saves at once.
            // Share saves the model first and builds its error text from the translation key
            // "share.error." plus the returned code.
            InitializeComponent();
        }

        /// <summary>
        /// Actions here edit JALVETRAFactory.config.Vehicles directly. Delete refuses when one listed
        /// entry or fewer remains, so the FirstOrDefault that follows removal still finds a vehicle
        /// whose name can become the active one.
        /// </summary>
        private void InitializeComponent()
        {            
            Name = "VehicleSelectForm";
            TwoColumns = false;
            
            Controls.Add(l_VehicleName);
            Controls.Add(t_VehicleName);
            
            EventHandler ev = (o,e)=>{currentVehicle = jalvetra.JALVETRAFactory.config.GetVehicle(t_VehicleName.Text);};
            t_VehicleName.SelectedIndexChanged += ev;
            t_VehicleName.LostFocus+=ev;


            CreateAction("Copy To", (id) =>
                {
                    var frm = new VehicleNewForm(this);
                    frm.ShowDialog((res) =>
                    {
                        if (res == DialogResult.OK && frm.VehicleName != null && frm.VehicleName != "")
                        {
                            var cvd = currentVehicle.Clone();
                            cvd.Name = frm.VehicleName;
                            cvd.File = "user.vehicles";
                            jalvetra.JALVETRAFactory.config.Vehicles.Add(cvd);
                            currentVehicle = cvd;
                            LoadModel();
                            ReloadVehicleList();
                        }
                    });
                }
                );

            CreateAction("Load Template", (id) =>
                {
                    var frm = new VehicleProfileForm(this);
                    frm.ShowDialog((res) =>
                    {
                        if (frm.Vehicle != null)
                        {
                            var cvd = frm.Vehicle.Clone();
                            cvd.Name = frm.VehicleName;

                            cvd.File = "user.vehicles";
                            jalvetra.JALVETRAFactory.config.AddVehicle(cvd);
                            jalvetra.JALVETRAFactory.config.Vehicle = cvd.Name;
                            ConfigData.SaveUserVehicles();
                            jalvetra.JALVETRAFactory.config.Save();
                            currentVehicle = cvd;
                            ReloadVehicleList();
                            LoadModel();
                        }
                    });
                }
                );
            
            CreateAction("Share", (id) =>
                {
                    SaveModel();
                    string res = VehicleProfileManager.Share(currentVehicle);
                    if(res!="ok")
                        MessageBox.Show(jalvetra.JALVETRAFactory.t("share.error")+" "+jalvetra.JALVETRAFactory.t("share.error."+res),jalvetra.JALVETRAFactory.t("error"));
                    else
                        MessageBox.Show(jalvetra.JALVETRAFactory.t("share.thanks"),jalvetra.JALVETRAFactory.t("share.title"));
                });

            CreateAction("Delete", (id) =>
                {
                    if(t_VehicleName.Items.Count<=1)
                    {
                        MessageBox.Show(JALVETRAFactory.t("cant-remove-last-vehicle"), JALVETRAFactory.t("Error"));
                        return;
                    }
                    MessageBoxHelpers.ShowYesNo(string.Format(jalvetra.JALVETRAFactory.t("VehicleSelectForm.delete-profile-popup-text"), currentVehicle.Name), jalvetra.JALVETRAFactory.t("VehicleSelectForm.delete-profile-popup-title"), (res) => 
                    {
                        if (res == DialogResult.OK)
                        {
                            jalvetra.JALVETRAFactory.config.Vehicles.Remove(currentVehicle);
                            currentVehicle = GetListedVehicles().FirstOrDefault();
                            ReloadVehicleList();
                            jalvetra.JALVETRAFactory.config.Vehicle = currentVehicle.Name;
                            LoadModel();
                        }
                    });                
                });
                          
            AddSplitter();

            AddOkAction((id)=>
                {
                    VehicleName = t_VehicleName.Text;         
                    SelectCurrentVehicleAndReconnect();    
                    ConfigData.SaveUserVehicles();  
                    DialogResult = DialogResult.OK;
                });   
            
            AddCancelAction();
                      
            ReloadVehicleList();
        }

        /// <summary>
        /// Rebuilds the combo from GetListedVehicles, then reselects the current vehicle by name.
        /// Setting SelectedItem raises SelectedIndexChanged, which reassigns currentVehicle through
        /// GetVehicle.
        /// </summary>
        private void ReloadVehicleList()
        {
            // The selection handlers can reassign this.currentVehicle while items are cleared and
            // re-added, so the vehicle to reselect is captured first.
            var currentVehicle = this.currentVehicle;
            t_VehicleName.Items.Clear();
            foreach(var vehicle in GetListedVehicles().Select(v=>v.Name))
            {
                t_VehicleName.Items.Add(vehicle);
            }
            t_VehicleName.SelectedItem = currentVehicle.Name;
        }
        
        /// <summary>
        /// Lazily filtered, so config is read again on every enumeration. For example, with A in
        /// user.vehicles, B in another file but active, and C in another file, only A and B are
        /// listed.
        /// </summary>
        private IEnumerable<ConfigVehicleData> GetListedVehicles()
        {
            return JALVETRAFactory.config.Vehicles.Where(v => v.File == "user.vehicles" || v.Name == JALVETRAFactory.config.Vehicle);
        }
    }
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    public class VehicleWheelForm : JALVETRAForm
    {
        #region Constans
        /// <summary>
        /// Fallbacks used when the vehicle has no stored value. The factory combos select by
        /// IndexOf, so these must appear in the generated lists ("R16" lies in R12–R24, "205" in
        /// 135–280, "55" in 35–90).
        /// </summary>
        const string DefaultRimSize = "R16";
        const string DefaultTireWidth = "205";
        const string DefaultTireHeight = "55";
        const bool DefaultIsUsinfFactoryTires = true;
        const double DefaultSpeedCorrection = 1.0;

        /// <summary>
        /// Keys under which the form reads and writes values in ConfigVehicleData.
        /// </summary>
        const string SpeedCorrectionName = "speed-correction";
        const string FactoryTireIsActiveName = "factory-tires-active";

        const string CustomRimSizeName = "custom-rim-size";
        const string CustomTireWidthName = "custom-tire-width";
        const string CustomTireHeightName = "custom-tire-height";
        const string FactoryRimSizeName = "factory-rim-size";
        const string FactoryTireWidthName = "factory-tire-width";
        const string FactoryTireHeightName = "factory-tire-height";
        #endregion

        #region Properties
        /// <summary>
        /// Edited in place: OnOkAction writes directly into this object before saving.
        /// </summary>
        private readonly ConfigVehicleData _vehicleConfig;

        private ComboBox   _factoryRimSize;
        private ComboBox   _factoryTireWidth;
        private ComboBox   _factoryTireHeight;
        private BooleanBox _isUsingFactoryTires;

        private ComboBox _customRimSize;
        private ComboBox _customTireWidth;
        private ComboBox _customTireHeight;

        private TextBox _currentSpeedCorrection;
        #endregion

        /// <summary>
        /// Controls must exist before ReadConfigData fills them, so InitializeControls runs first.
        /// </summary>
        public VehicleWheelForm(Form hostForm, ConfigVehicleData vehicleConfig) : base(hostForm)
        {
            _vehicleConfig = vehicleConfig;
            TwoColumns = true;
            Column1Weight = 0.7f;
            Name = "VehicleWheelForm";
            InitializeControls();
            AddOkAction(OnOkAction);
            AddCancelAction();
            ReadConfigData();
        }

        private void InitializeControls() 
        {
            _factoryRimSize   = AddComboBox("VehicleWheelForm.factory-rim-size",  GetRimSizeList(), null);
            _factoryTireWidth = AddComboBox("VehicleWheelForm.factory-tire-width",GetTireWidthList(), null);
            _factoryTireHeight= AddComboBox("VehicleWheelForm.factory-tire-height",GetTireHeigthList(),null);
            _isUsingFactoryTires= AddBoolean("VehicleWheelForm.factory-tires-active", DefaultIsUsinfFactoryTires);

            _customRimSize    = AddComboBox("VehicleWheelForm.custom-rim-size",GetRimSizeList(), null);
            _customTireWidth  = AddComboBox("VehicleWheelForm.custom-tire-width",GetTireWidthList(),null);
            _customTireHeight = AddComboBox("VehicleWheelForm.custom-tire-height", GetTireHeigthList(), null);

            _currentSpeedCorrection = AddTextBox("VehicleWheelForm.current-speed-correction");
            CreateAction("VehicleWheelForm.calculation-speed-correction",OnCalculateSpeedCorrection);

            _isUsingFactoryTires.CheckStateChanged += HandleCheckedChanged;
        }

        /// <summary>
        /// Custom tire combos are editable only while factory tires are not in use.
        /// </summary>
        void HandleCheckedChanged (object sender, System.EventArgs e)
        {
            _customRimSize.Enabled   = !_isUsingFactoryTires.Checked;
            _customTireWidth.Enabled = !_isUsingFactoryTires.Checked;
            _customTireHeight.Enabled= !_isUsingFactoryTires.Checked;
        }

        /// <summary>
        /// Booleans round-trip as bool.ToString text ("True"/"False") through Convert.ToBoolean.
        /// </summary>
        private void ReadConfigData()
        {
            _currentSpeedCorrection.Text = _vehicleConfig.GetOrDefault(SpeedCorrectionName, DefaultSpeedCorrection.ToString());
            _isUsingFactoryTires.Checked= Convert.ToBoolean(_vehicleConfig.GetOrDefault(FactoryTireIsActiveName, DefaultIsUsinfFactoryTires.ToString()));
            // Called directly because setting Checked to its current value raises no change event,
            // which would leave the enabled state stale.
            HandleCheckedChanged(_isUsingFactoryTires, null);

            // Custom combos are filled through Text, while the factory combos below select by
            // index.
            _customRimSize    .Text= _vehicleConfig.GetOrDefault(CustomRimSizeName,   DefaultRimSize);
            _customTireWidth  .Text= _vehicleConfig.GetOrDefault(CustomTireWidthName, DefaultTireWidth);
            _customTireHeight .Text= _vehicleConfig.GetOrDefault(CustomTireHeightName,DefaultTireHeight);

            // IndexOf returns -1 for a stored value missing from the list, which leaves that combo
            // with no selection.
            _factoryRimSize   .SelectedIndex = _factoryRimSize   .Items.IndexOf(_vehicleConfig.GetOrDefault(FactoryRimSizeName,  DefaultRimSize));
            _factoryTireWidth .SelectedIndex = _factoryTireWidth .Items.IndexOf(_vehicleConfig.GetOrDefault(FactoryTireWidthName,DefaultTireWidth));
            _factoryTireHeight.SelectedIndex = _factoryTireHeight.Items.IndexOf(_vehicleConfig.GetOrDefault(FactoryTireHeightName,DefaultTireHeight));
        }

        /// <summary>
        /// Stores every field as text, plus the circumference of whichever tire set is active, then
        /// saves and reconnects with the updated vehicle.
        /// </summary>
        private void OnOkAction(string id)
        {
            _vehicleConfig.Set(CustomRimSizeName,    _customRimSize.Text);
            _vehicleConfig.Set(CustomTireHeightName, _customTireHeight.Text);
            _vehicleConfig.Set(CustomTireWidthName,  _customTireWidth.Text);
            _vehicleConfig.Set(FactoryRimSizeName,   _factoryRimSize.Text);
            _vehicleConfig.Set(FactoryTireHeightName,_factoryTireHeight.Text);
            _vehicleConfig.Set(FactoryTireWidthName, _factoryTireWidth.Text);
            _vehicleConfig.Set(FactoryTireIsActiveName, _isUsingFactoryTires.Checked.ToString());
            _vehicleConfig.Set(SpeedCorrectionName,  _currentSpeedCorrection.Text);
            _vehicleConfig.Set("wheel-circumference", GetCurrentWheelCircumference().ToString2DNF());
            
            JALVETRAFactory.SaveVehicleData();
            JALVETRAFactory.ReloadVehicleAndReconnect();

            DialogResult = DialogResult.OK;
        }

        private double GetCurrentWheelCircumference()
        {
            return  _isUsingFactoryTires.Checked ? GetFactoryWeelCircumference() : 
                                                   GetCustomWeelCircumference ();
        }

        private void OnCalculateSpeedCorrection(string id)
        {
            _currentSpeedCorrection.Text = CalculateSpeedCorrection();
        }

        /// <summary>
        /// Ratio of active to factory circumference. Factory R16 205/55 gives π·(0.4064+2·0.11275)
        /// ≈ 1.985 m, and custom R17 225/45 gives π·(0.4318+2·0.10125) ≈ 1.993 m, so the ratio is ≈
        /// 1.004. It is exactly 1 while factory tires are active.
        /// </summary>
        private string CalculateSpeedCorrection()
        {            
            double currentCircumference     = GetCurrentWheelCircumference();
            double originalCircumference= GetFactoryWeelCircumference();
            double correction   = currentCircumference / originalCircumference;
            return correction.ToString2DNF();
        }

        private double ParseRimDiameter(string rimSize)
        {
            // "R16" becomes "16", parsed with the UC.DNF number format.
            return  double.Parse(rimSize.Replace("R", ""), UC.DNF);
        }

        private double GetCustomWeelCircumference()
        {            
            double rimDiameter      = GetRimDiameter    (_customRimSize.Text);
            // The aspect-ratio percent becomes a fraction, and the width in mm becomes meters.
            // Width times ratio is the sidewall height: 205 and 55 give 0.205·0.55 = 0.11275 m.
            double tireHeight       = double.Parse(_customTireHeight.Text, UC.DNF) / 100;
            double sidewallHeight = double.Parse(_customTireWidth .Text, UC.DNF) / 1000 * tireHeight;
            return CalculateWeelCircumference(rimDiameter, sidewallHeight);
        }

        private double GetFactoryWeelCircumference()
        {
            double rimDiameter      = GetRimDiameter    (_factoryRimSize.Text);
            double tireHeight       = double.Parse(_factoryTireHeight.Text, UC.DNF) / 100;
            double sidewallHeight = double.Parse(_factoryTireWidth .Text, UC.DNF) / 1000 * tireHeight;

            return CalculateWeelCircumference(rimDiameter, sidewallHeight);
        }

        private double GetRimDiameter(string rimSize)
        {
            double rimDiameterInInches = ParseRimDiameter(rimSize);
            return UnitsConverter.Convert("inch", "meter", rimDiameterInInches);
        }

        /// <summary>
        /// Overall diameter is the rim plus a sidewall above and below it.
        /// </summary>
        private double CalculateWeelCircumference(double rimDiametr, double sidewallHeight)
        {
            return Math.PI * (rimDiametr + 2*sidewallHeight);
        }

        private string[] GetRimSizeList()
        {
            // R12 through R24.
            return Enumerable.Range(12, 13).Select(index=> string.Format("R{0}", index)).ToArray();
        }

        private string[] GetTireHeigthList()
        {
            // 35 to 90 in steps of 5.
            return Enumerable.Range(7, 12).Select(index => (index*5).ToString()).ToArray();
        }

        private string[] GetTireWidthList()
        {
            // 135 to 280 in steps of 5.
            return Enumerable.Range(27, 30).Select(index => (index*5).ToString()).ToArray();
        }
    }
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    //===================================================================================
    public class PowerSettingsForm : JALVETRAForm
    {
        #region UI Controls
        private ComboBox t_Weight;
        private ComboBox t_DragCoeff;
        private ComboBox t_FrontalArea;
        private ComboBox t_Crr; //rolling resistance factor
        private ComboBox t_Angle; //Angle
        private ComboBox t_PowerLoss; //Moving parts draggage factor
        private TextBox t_MaxSpeed;
        private TextBox t_PassportPower;
        private TextBox t_CalculatedPower;
        /// <summary>
        /// A local PowerSensor instance used only for the preview, separate from the registry's
        /// "EnginePower" sensor.
        /// </summary>
        PowerSensor PowerPrivate = new PowerSensor();

        /// <summary>
        /// The six combos whose values are saved and previewed. Their config key is recovered by
        /// removing "Text" from each control's Name.
        /// </summary>
        private ComboBox[] ParamList; 

        #endregion

        #region Values
        private static string VehicleWeightValue      = "weight";
        private static string DragCoefficientValue    = "drag-coeff";
        private static string FrontalAreaValue        = "frontal-area";
        private static string CrrValue                = "crr";
        private static string AngleValue              = "angle";
        private static string PowerLossValue          = "powerloss";
        private const string MaxSpeed                 = "max-speed";
        private const string PassportPower            = "passport-power";        
        #endregion

        /// <summary>
        /// Private registry holding the form's own speed, acceleration and power sensors. Previews
        /// change its VehicleParameters and never those of JALVETRAFactory.Registry.
        /// </summary>
        SensorRegistry RegistryPrivate;
        CoreSensorEx SpeedPrivate = new CoreSensorEx("Speed");
        CoreSensorEx AccelPrivate = new CoreSensorEx("Acceleration");

        public PowerSettingsForm(Form home) : base(home)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {           
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the text before the first space is kept: "0.23 Standard" gives "0.23", "0
        /// Horizontal" gives "0", and "1200" stays whole. Each combo's handler is attached before
        /// its initial value is assigned, so loading already updates the private parameters.
        /// Initial values come from the live registry, else from defaultParams. Max speed drives
        /// the preview only when it parses as an integer. Save writes to config.CurrentVehicle,
        /// then reloads the live EnginePower sensor.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "PowerSettingsForm";
            TwoColumns = true;
                        
            t_Weight        = AddComboBox(VehicleWeightValue, VehicleFormData.VEHICLE_WEIGHTS, null);
            t_DragCoeff     = AddComboBox(DragCoefficientValue, VehicleFormData.DragCoefficients, null);
            t_FrontalArea   = AddComboBox(FrontalAreaValue, VehicleFormData.FrontalAreas, null);
            t_Crr           = AddComboBox(CrrValue, new[] { "0.007 190/55/R15", "0.009 205/55/R16", "0.010 215/55/R16", "0.012 225/55/R17", "0.013 235/35/R17", "0.015 245/35/R17", "0.020 Dragster" } , null);	//rolling resistance factor
            t_Angle         = AddComboBox(AngleValue, new[] { "-8 Degrees Downhill", "-5 Degrees Downhill", "-3 Degrees Downhill", "0 Horizontal", "1 Degree Hill", "3 Degrees Hill", "5 Degrees Hill", "5 Degrees Hill", "8 Degrees Hill", }, null);
            t_PowerLoss     = AddComboBox(PowerLossValue, new[] { "0.18 Very efficient", "0.20 ", "0.23 Standard", "0.25 ", "0.28 " }, null);	//Moving parts draggage factor
            var defaultParams = new Dictionary<string, string> { { VehicleWeightValue, "1200"   }, { DragCoefficientValue, "0.3" }, { FrontalAreaValue, "2.6" },
                                                                 { CrrValue,  "0.012"  }, { AngleValue, "0"      }, { PowerLossValue, "0.23"} };
            t_MaxSpeed      = AddTextBox(MaxSpeed);
            t_PassportPower = AddTextBox(PassportPower);
            t_CalculatedPower=AddTextBox("CalculatedPower");

            ParamList = new[] { t_Weight, t_DragCoeff, t_FrontalArea, t_Crr, t_Angle, t_PowerLoss };


            AddOkAction("Save", (id) => {
                var vehicle = JALVETRAFactory.config.CurrentVehicle;
                foreach(var p in ParamList) {
                    string pname = p.Name.Replace("Text","");
                    string value = p.Text;
                    int pos = value.IndexOf(" ");
                    if(pos>0) value = value.Substring(0,pos);
                    vehicle.Set(pname, value);
                }
                vehicle.Set(MaxSpeed, t_MaxSpeed.Text);
                vehicle.Set(PassportPower, t_PassportPower.Text);
                JALVETRAFactory.SaveVehicleData();
                ((JALVETRAFactory.Registry.Sensor("EnginePower") as PowerSensor)).ReloadParameters();
                DialogResult = DialogResult.OK; 
            });
            AddCancelAction();                                 

            RegistryPrivate = new SensorRegistry();
            RegistryPrivate.Add(SpeedPrivate);
            RegistryPrivate.Add(AccelPrivate);
            RegistryPrivate.Add(PowerPrivate);

            t_MaxSpeed.TextChanged += (sender, e) => {
                int SpeedValue = 0;
                if(Int32.TryParse(t_MaxSpeed.Text, out SpeedValue)) {
                    SpeedPrivate.Update(SpeedValue);
                }
            };
            
            foreach(var p in ParamList) {
                string pname = p.Name.Replace("Text","");
                p.SelectedIndexChanged += (sender, e) => {
                    string value = (sender as ComboBox).Text;
                    int pos = value.IndexOf(' ');
                    if(pos>0) value = value.Substring(0,pos);
                    RegistryPrivate.VehicleParameters[pname] = value;
                    PowerPrivate.ReloadParameters();
                    RegistryPrivate.TriggerListenersForced(SpeedPrivate);
                };
                string initial = null;
                if (JALVETRAFactory.Registry.VehicleParameters.ContainsKey(pname)) initial = JALVETRAFactory.Registry.VehicleParameters[pname]; else
                    if (defaultParams.ContainsKey(pname)) initial = defaultParams[pname];
                if (initial != null) AssignComboBoxItem(p, initial);
            }
            
            RegistryPrivate.AddListener(PowerPrivate,(s)=>{
                t_CalculatedPower.Text = SensorValueFormatter.GetFormattedValue(s);
                });

            if(JALVETRAFactory.Registry.VehicleParameters.ContainsKey(MaxSpeed)) {
                t_MaxSpeed.Text = JALVETRAFactory.Registry.VehicleParameters[MaxSpeed];
            }
            if(JALVETRAFactory.Registry.VehicleParameters.ContainsKey(PassportPower))
                t_PassportPower.Text = JALVETRAFactory.Registry.VehicleParameters[PassportPower];
        }
        
        /// <summary>
        /// Matches on value plus a space, so "0.20" selects "0.20 " and "5" selects the first "5
        /// Degrees Hill". An unmatched value such as "0.19" is added as a new item and selected.
        /// </summary>
        void AssignComboBoxItem(ComboBox p, string value)
        {
            //select the item starting with value; if there is none, add a new item with the value
            string matchingItem = p.Items.OfType<string>().FirstOrDefault(s=>s.StartsWith(value+" "));
            if(matchingItem!=null)
            {
                p.SelectedItem = matchingItem;    
            }else
            {
                p.Items.Add(value);
                p.SelectedItem = value;
            }            
        }
    }
}
