/*
 * Lets the user pick an ECU description for the current vehicle, edit its init string and toggle
 * patch options, then writes these choices back as the vehicle's sensor list. The manufacturer
 * combo filters the ECU list through FillVehicleTypes, which rebuilds ecuDescriptions and the type
 * combo together. Choosing a type copies that description's ELMInit into the init text box. The
 * InModel flag, shared with the base form, mutes both change handlers while lists and values are
 * set in code. OK saves the model, persists the vehicle, makes it active and reconnects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace jalvetra
{
    /// <summary>
    /// Vehicle's ECU selection + ECU options form
    /// </summary>
    public class VehicleEcuForm : VehicleFormCore
    {
        private ComboBox t_VehicleModel;
        private ComboBox t_VehicleType;
        private TextBox t_InitString;
        /// <summary>
        /// Positions match t_VehicleType items one for one; handlers and SaveModel look up the
        /// chosen description by the combo's SelectedIndex, so this list and the combo items must
        /// always be rebuilt together.
        /// </summary>
        private List<ECUXMLDescription> ecuDescriptions;


        /// <summary>
        /// A null vehicle ID makes the base form edit the currently configured vehicle.
        /// </summary>
        public VehicleEcuForm(Form home) : base(home, null)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers a translated name and help text under VehicleForm.&lt;path&gt; before adding
        /// each patch checkbox. Setting the model index to 0 at the end fires its handler, which
        /// fills the type combo with all ECUs; LoadModel needs that filled list to select the saved
        /// ECU.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "VehicleEcuForm";
            TName = "VehicleForm";

            TwoColumns = true;

            InitListEcuDescriptions();

            IEnumerable<string> Models = new[] {t("All ECUs")}.Concat(VehicleFormData.SupportedManufacturers);
            t_VehicleModel = AddComboBox("VehicleModel", Models.ToArray());
            t_VehicleModel.SelectedIndexChanged += (sender, e) =>
            {
                if (InModel || t_VehicleModel.SelectedIndex == -1) return;
                if (t_VehicleModel.SelectedIndex == 0)
                {
                    FillVehicleTypes(null);
                }
                else
                {
                    string filter = t_VehicleModel.SelectedItem as string;
                    FillVehicleTypes(filter);
                }
            };
            t_VehicleType = AddComboBox("VehicleType", new string[] {});
            t_VehicleType.SelectedIndexChanged += (o, e) =>
            {
                if (InModel || t_VehicleType.SelectedIndex == -1) return;
                t_InitString.Text = ecuDescriptions[t_VehicleType.SelectedIndex].ELMInit;
            };
            t_InitString = AddTextBox("InitString", 2);

            foreach (var p in VehicleFormData.PatchMethods)
            {
                string name = p.Path;
                JALVETRAFactory.locale.Add("VehicleForm." + name, JALVETRAFactory.locale.t(p.Name));
                JALVETRAFactory.locale.Add("VehicleForm." + name + ".help", JALVETRAFactory.locale.t(p.Description));
                AddBoolean(name, false);
            }

            AddOkAction((id) =>
            {
                SaveModel();
                SaveVehicle();
                SelectCurrentVehicleAndReconnect();
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();

            t_VehicleModel.SelectedIndex = 0;
            LoadModel();
        }

        /// <summary>
        /// Moves "Standard OBD2" to index 0, which LoadModel and FillVehicleTypes use as the
        /// default choice.
        /// </summary>
        private void InitListEcuDescriptions()
        {
            ecuDescriptions = ECUXMLDescriptionRegistry.All.ToList();
            ECUXMLDescription std = ecuDescriptions.FirstOrDefault(e => e.Name == "Standard OBD2");
            ecuDescriptions.Remove(std);
            ecuDescriptions.Insert(0, std);
        }

        private void FillVehicleTypes(string filter)
        {
            // Clearing and refilling the items would otherwise fire the type handler and overwrite
            // the init string.
            InModel = true;
            string currentEcu = "Standard OBD2";
            int currentEcuIndex = 0;
            // The selection is kept by name because the indices change once the list is rebuilt.
            if (t_VehicleType.SelectedIndex != -1) currentEcu = ecuDescriptions[t_VehicleType.SelectedIndex].Name;

            InitListEcuDescriptions();
            // Keeps descriptions with a model containing the manufacturer text as a substring,
            // plus "Standard OBD2" in every case.
            if(filter!=null) ecuDescriptions = ecuDescriptions.Where(d => d.Models.Any(m => m.Contains(filter)) || d.Name == "Standard OBD2").ToList();
            if(currentEcu != null)
            {
                currentEcuIndex = ecuDescriptions.FindIndex(d => d.Name == currentEcu);
                // A selected ECU removed by the filter is appended, so it stays selected: with
                // filtered list [Standard OBD2, A] and C selected, C becomes index 2.
                if(currentEcuIndex == -1)
                {
                    ECUXMLDescription e = ECUXMLDescriptionRegistry.All.FirstOrDefault(s => s.Name == currentEcu);
                    if(e != null)
                    {
                        ecuDescriptions.Add(e);
                        currentEcuIndex = ecuDescriptions.Count-1;
                    }
                }
            }
            t_VehicleType.Items.Clear();
            Helpers.AddRange(t_VehicleType.Items, ecuDescriptions.Select(t => t.Name).ToArray());

            if(currentEcu != null) t_VehicleType.SelectedIndex = currentEcuIndex;
            InModel = false;
        }

        protected override void SaveModel()
        {
            InModel = true;
            currentVehicle.Sensors.Clear();
            if (ecuDescriptions[t_VehicleType.SelectedIndex].UseOBD2) currentVehicle.Sensors.Add("jalvetra.OBD2Sensors");
            currentVehicle.Sensors.Add("jalvetra.ELMSensors");
            // An empty Sensors string means the ECU adds no sensor set of its own.
            if (ecuDescriptions[t_VehicleType.SelectedIndex].Sensors != "") currentVehicle.Sensors.Add(ecuDescriptions[t_VehicleType.SelectedIndex].Sensors);
            currentVehicle.Sensors.Add("jalvetra.CommonSensors");

            currentVehicle.EngineInit = t_InitString.Text;

            foreach (VehicleFormData.PatchMethod p in VehicleFormData.PatchMethods)
            {
                string id = p.Path;
                BooleanBox patchBox = (Get(GetTBId(id)) as BooleanBox);
                if (patchBox.Value)
                {
                    currentVehicle.Sensors.Add("ecuxml://ecu/" + p.Path);
                }
            }

            // The base writes the generic pmap parameters after the sensor list is set.
            base.SaveModel();
            InModel = false;
        }

        protected override void LoadModel()
        {
            InModel = true;

            int i;
            // Selects the first description whose Sensors string is an exact entry of the
            // vehicle's sensor list; if none matches, index 0 is used.
            for (i = 0; i < ecuDescriptions.Count; i++)
            {
                if (currentVehicle.Sensors.FirstOrDefault(s => s == ecuDescriptions[i].Sensors) != null)
                {
                    t_VehicleType.SelectedIndex = i;
                    break;
                }
            }
            if (i == ecuDescriptions.Count) t_VehicleType.SelectedIndex = 0;

            // The saved init string replaces the description's default, since the type handler was
            // muted by InModel.
            t_InitString.Text = currentVehicle.EngineInit;
            Logger.trace("VF",currentVehicle.EngineInit);

            // Patched methods
            foreach (VehicleFormData.PatchMethod p in VehicleFormData.PatchMethods)
            {
                string name = p.Path;
                bool isEnabled = false;
                // A patch counts as enabled when any sensor entry contains its path as a
                // substring.
                if(currentVehicle.Sensors.Any(s => s.Contains(p.Path)) ) isEnabled = true;
                BooleanBox patchBox = (Get(GetTBId(name)) as BooleanBox);
                patchBox.Value = isEnabled;
            }

            base.LoadModel();
            InModel = false;
        }
    }
}
