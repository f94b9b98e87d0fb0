/*
 * Base for vehicle editing forms: resolves which vehicle to edit, maps parameter names to controls
 * through pmap and pmap_types, and converts between control contents and the vehicle's string
 * Parameters. Subclasses fill pmap, call LoadModel to populate the controls, then SaveModel,
 * SaveVehicle and SelectCurrentVehicleAndReconnect to write back, persist and activate. InModel is
 * a flag subclasses set to mute their change handlers during these transfers.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace jalvetra
{
    public class VehicleFormCore : JALVETRAForm
    {
        protected ConfigVehicleData currentVehicle;
        protected bool IsActiveVehicle;
        /// <summary>
        /// Keys are parameter names; a key with no entry in pmap_types is treated as a number.
        /// </summary>
        protected Dictionary<string, Control> pmap = new Dictionary<string, Control>();
        /// <summary>
        /// Holds "string", "boolean" or "boolean+default"; copied per instance from VehicleFormData
        /// so a form can add entries without changing the shared dictionary.
        /// </summary>
        protected Dictionary<string, string> pmap_types = new Dictionary<string, string>();
        protected bool InModel = false;

        public VehicleFormCore(Form home, string vehicleID) : base(home)
        {
            // IsActiveVehicle is true when no ID is given or the ID equals the configured vehicle.
            string vid = vehicleID ?? JALVETRAFactory.config.Vehicle;
            IsActiveVehicle = vid == JALVETRAFactory.config.Vehicle;
            currentVehicle = JALVETRAFactory.config.GetVehicle(vid);
            // An unknown ID fails here with ArgumentException, before any control is built.
            if (currentVehicle == null) {
                throw new ArgumentException("Bad vehicle ID");
            }

            foreach (var pair in VehicleFormData.pmap_types)
                pmap_types[pair.Key] = pair.Value;
        }

        protected virtual void SaveVehicle()
        {
            // A vehicle not from user.vehicles is cloned into a new user entry named with a random
            // number, and currentVehicle then points at the clone. SaveModel must run first so the
            // clone carries the edits, and SelectCurrentVehicleAndReconnect then activates the
            // clone's name.
            if (currentVehicle.File != "user.vehicles")
            {
                ConfigVehicleData c = currentVehicle.Clone();
                c.Name = "My Vehicle" + (new Random()).Next();
                c.File = "user.vehicles";
                JALVETRAFactory.config.Vehicles.Add(c);
                currentVehicle = c;
            }
            ConfigData.SaveUserVehicles();
        }

        protected virtual void SelectCurrentVehicleAndReconnect()
        {
            // Activates the vehicle by its Name, saves the configuration, then reloads and
            // reconnects.
            JALVETRAFactory.config.Vehicle = currentVehicle.Name;
            JALVETRAFactory.config.Save();
            JALVETRAFactory.ReloadVehicleAndReconnect();
        }

        protected virtual void SaveModel()
        {
            foreach (string key in pmap.Keys)
            {
                try
                {
                    // Removing first means an emptied control leaves the parameter absent, and the
                    // Add calls below cannot hit a duplicate key.
                    if (currentVehicle.Parameters.ContainsKey(key)) currentVehicle.Parameters.Remove(key);

                    // Controls
                    if (pmap_types.ContainsKey(key))
                    {
                        // Plain checkboxes are exempt because their Text does not carry the value.
                        if (pmap_types[key] != "boolean" && pmap[key].Text == "")
                        {
                            // "no value" = no parameter
                            continue;
                        }

                        if (pmap_types[key] == "string")
                            currentVehicle.Parameters.Add(key, pmap[key].Text);
                        // Combo index 0 means default and stores nothing; 1 stores "true", 2
                        // stores "false". An unticked plain boolean stores nothing either.
                        if (pmap_types[key] == "boolean+default" && ((ComboBox)pmap[key]).SelectedIndex > 0)
                            currentVehicle.Parameters.Add(key, ((ComboBox)pmap[key]).SelectedIndex == 1 ? "true" : "false");
                        if (pmap_types[key] == "boolean" && ((BooleanBox)pmap[key]).Value)
                            currentVehicle.Parameters.Add(key, "true");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(pmap[key].Text))
                        {
                            // "no value" = no parameter
                            continue;
                        }
                        // Numbers are parsed and rewritten in DefaultNumberFormat, so the stored
                        // text is normalised rather than the raw input.
                        currentVehicle.Parameters.Add(key, double.Parse(pmap[key].Text, UnitsConverter.DefaultNumberFormat).ToString(UnitsConverter.DefaultNumberFormat));
                    }
                }
                catch (Exception ex)
                {
                    // The old value was already removed, so a parse failure leaves the parameter
                    // absent; the message names the key and the rejected text.
                    Logger.error("VehicleForm", "format-error", ex);
                    MessageBox.Show(JALVETRAFactory.t("format-error") + ": " + key + " = " + pmap[key].Text);
                }
            }
        }

        protected virtual void LoadModel()
        {
            foreach (string key in pmap.Keys)
            {
                try
                {
                    // Resetting first makes keys missing from Parameters show as empty, or as
                    // default for three-way combos.
                    pmap[key].Text = "";
                    if (pmap_types.ContainsKey(key) && pmap_types[key] == "boolean+default")
                    {
                        ((ComboBox)pmap[key]).SelectedIndex = 0;
                    }

                    if (!currentVehicle.Parameters.ContainsKey(key) || currentVehicle.Parameters[key] == null)
                    {
                        // No value = no text
                        continue;
                    }

                    // Controls
                    if (pmap_types.ContainsKey(key))
                    {
                        if (pmap_types[key] == "string") pmap[key].Text = currentVehicle.Parameters[key];
                        // Any stored text other than "true" selects index 2, the "false" entry.
                        if (pmap_types[key] == "boolean+default") ((ComboBox)pmap[key]).SelectedIndex = currentVehicle.Parameters[key] == "true" ? 1 : 2;
                        if (pmap_types[key] == "boolean") ((BooleanBox)pmap[key]).Value = currentVehicle.Parameters[key] == "true";
                    }
                    else
                    {
                        // A value that fails to parse is only logged, leaving the control empty.
                        pmap[key].Text = double.Parse(currentVehicle.Parameters[key], UnitsConverter.DefaultNumberFormat).ToString(UnitsConverter.DefaultNumberFormat);
                    }
                }
                catch (Exception ex)
                {
                    Logger.error("VehicleForm", "LoadModel " + key, ex);
                }
            }
        }
    }
}
