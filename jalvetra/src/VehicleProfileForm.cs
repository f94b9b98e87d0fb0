using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Android.App;
using Android.Content;

namespace jalvetra
{
    /// <summary>
    /// Picks a template, a profile kept outside "user.vehicles", and the name for the copy. Vehicle
    /// is set on OK only; an empty name keeps the template's.
    /// </summary>
    public class VehicleProfileForm : JALVETRAForm
    {
        public ConfigVehicleData Vehicle { get; private set; }
        public string VehicleName { get; private set; }

        public VehicleProfileForm(Form home) : base(home)
        {
            Name = "VehicleProfileForm";
            List<ConfigVehicleData> templates = JALVETRAFactory.config.Vehicles.Where(v => v.File != ConfigData.UserVehiclesFile).ToList();
            ComboBox template = AddComboBox("Template", templates.Select(v => v.Name).ToArray());
            TextBox name = AddTextBox("VehicleName");
            AddOkAction(id =>
            {
                if (template.SelectedIndex == -1)
                    return;
                Vehicle = templates[template.SelectedIndex];
                VehicleName = name.Text.Trim() == "" ? Vehicle.Name : name.Text.Trim();
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();
        }
    }

    public static class VehicleProfileManager
    {
        /// <summary>
        /// Hands the profile, as a ".vehicles" file in the files folder's "share" folder, to
        /// Android's share sheet; "ok", or the error code ("share.error." + code names it).
        /// </summary>
        public static string Share(ConfigVehicleData vehicle)
        {
            var activity = Form.CurrentView?.Context as Activity;
            if (vehicle == null || activity == null)
                return "no-profile";
            try
            {
                string dir = Directory.CreateDirectory(Path.Combine(JALVETRAFactory.config.Folder, "share")).FullName;
                string file = string.Concat(vehicle.Name.Select(c => char.IsLetterOrDigit(c) ? c : '_')) + ".vehicles";
                File.Delete(Path.Combine(dir, file));
                var shared = new ConfigData(dir);
                var copy = vehicle.Clone();
                copy.File = file;
                shared.Vehicles.Add(copy);
                shared.SaveVehicles(file);
                var intent = new Intent("android.intent.action.SEND");
                intent.PutExtra("android.intent.extra.SUBJECT", vehicle.Name);
                intent.PutExtra("android.intent.extra.TEXT", File.ReadAllText(Path.Combine(dir, file)));
                activity.StartActivity(intent);
                return "ok";
            }
            catch (IOException e)
            {
                Logger.error("VehicleProfileManager", "Share", e);
                return "io";
            }
        }
    }
}
