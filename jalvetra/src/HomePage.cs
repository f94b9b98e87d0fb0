using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Android.App;

namespace jalvetra
{
    /// <summary>A part of the home page that follows the engines and may prompt the user.</summary>
    public interface HomePageModule
    {
        void StateChange(Engine engine, int state);
        void Attach(HomePage home);
        void Detach();
        void UIReady();
    }

    /// <summary>
    /// The home screen: one item per action id, each opening its screen through TriggerAction; it
    /// attaches the modules, passes them the engines' state changes and shows their prompts one at
    /// a time.
    /// </summary>
    public class HomePage
    {
        /// <summary>The screen of each action id.</summary>
        static readonly Dictionary<string, Action<Form>> Actions = new Dictionary<string, Action<Form>>
        {
            ["VehicleSelect"] = home => new VehicleSelectForm(home).ShowDialog(null),
            ["VehicleNewProfile"] = home => new VehicleSelectForm(home).ShowDialog(null),
            ["VehicleEcu"] = home => new VehicleEcuForm(home).ShowDialog(null),
            ["VehicleWheels"] = home => new VehicleWheelForm(home, JALVETRAFactory.config.CurrentVehicle).ShowDialog(null),
            ["PowerSettings"] = home => new PowerSettingsForm(home).ShowDialog(null),
            ["PortSettings"] = home => new PortSettingsForm(home).ShowDialog(null),
            ["FuelSetup"] = home => new FuelSetupForm(home).ShowDialog(null),
            ["FuelPrice"] = home => new FuelPriceForm(home).ShowDialog(null),
            ["FuelCalibration"] = home => new FuelCalibrationForm(home).ShowDialog(null),
            ["TPMSSettings"] = home => new TPMSForm(home).ShowDialog(null),
            ["ELMChecker"] = home => new ELMCheckerForm().Show(),
            ["GenerateStats"] = home => { JALVETRAFactory.GenerateStats(); JALVETRATeaser.Show(home.Activity, JALVETRAFactory.t("GenerateStats") + ": " + System.IO.Path.Combine(JALVETRAFactory.config.Folder, "output-index_events.html")); },
        };

        readonly Activity activity;
        readonly List<HomePageModule> modules = new List<HomePageModule> { new OnStartModule(), new OdometerTrackModule() };
        readonly Queue<Action<Action>> notifications = new Queue<Action<Action>>();
        bool notifying, ready;

        public HomePage(Activity activity)
        {
            this.activity = activity;
            TheForm = new Form { Name = "HomePage", Activity = activity };
            foreach (string id in Actions.Keys)
            {
                var item = new Button { Name = id, Text = JALVETRAFactory.t(id) };
                item.Click += (s, e) => TriggerAction(id);
                TheForm.Controls.Add(item);
            }
            TheForm.Show();
            Engine.StateChanged += StateChange;
            JALVETRAFactory.VehicleReloaded += Reattach;
            modules.ForEach(m => m.Attach(this));
        }

        // A reloaded vehicle has a new registry: the modules follow that one.
        void Reattach()
        {
            modules.ForEach(m => { m.Detach(); m.Attach(this); });
        }

        public Form TheForm { get; private set; }

        public void TriggerAction(string id)
        {
            Action<Form> open;
            if (Actions.TryGetValue(id, out open))
                RunOnUIThread(() => open(TheForm));
            else
                Logger.error("HomePage", "No screen for action " + id);
        }

        public void RunOnUIThread(Action action)
        {
            activity.RunOnUiThread(action);
        }

        /// <summary>Shows the prompt once the ones before it are done: show gets the done callback to call.</summary>
        public void EnqueueNotification(Action<Action> show)
        {
            lock (notifications)
            {
                notifications.Enqueue(show);
                if (notifying)
                    return;
                notifying = true;
            }
            RunOnUIThread(Next);
        }

        void Next()
        {
            Action<Action> show;
            lock (notifications)
            {
                if (notifications.Count == 0)
                {
                    notifying = false;
                    return;
                }
                show = notifications.Dequeue();
            }
            bool done = false;
            show(() =>
            {
                if (!done)
                    RunOnUIThread(Next);
                done = true;
            });
        }

        void StateChange(Engine engine, int state)
        {
            modules.ForEach(m => m.StateChange(engine, state));
        }

        /// <summary>The screen is up: the modules may open dialogs from now on.</summary>
        public void UIReady()
        {
            if (!ready)
                modules.ForEach(m => m.UIReady());
            ready = true;
        }

        public void Detach()
        {
            Engine.StateChanged -= StateChange;
            JALVETRAFactory.VehicleReloaded -= Reattach;
            modules.ForEach(m => m.Detach());
        }
    }

    /// <summary>The adapter's port: one of the ports found, saved as config.Port; the engine then reconnects.</summary>
    public class PortSettingsForm : JALVETRAForm
    {
        public PortSettingsForm(Form home) : base(home)
        {
            Name = "PortSettingsForm";
            var ports = new List<PortDesc>(JALVETRAFactory.ConnectionFactory.GetAvailablePorts());
            ComboBox port = AddComboBox("Port", ports.ConvertAll(p => p.Name).ToArray());
            port.SelectedIndex = ports.FindIndex(p => p.Uri == JALVETRAFactory.config.Port);
            AddOkAction(id =>
            {
                if (port.SelectedIndex != -1)
                {
                    JALVETRAFactory.config.Port = ports[port.SelectedIndex].Uri;
                    JALVETRAFactory.config.Save();
                    JALVETRAFactory.ReloadVehicleAndReconnect();
                }
                DialogResult = DialogResult.OK;
            });
            AddCancelAction();
        }
    }
}
