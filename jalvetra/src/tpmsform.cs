using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Drawing;
using System.Threading;

using lorvolia;

namespace jalvetra
{
    public class TPMSForm : JALVETRAForm
    {
        const string WheelCountName = "wheel-count";

        private ComboBox tpmsPort;
        private Label l_State;
        private Label l_emptyLabel;

        PortDesc cport;
		PortDesc cportSelected;
        List<string> tpmsWheelSets = new List<string>
        {
            "two", "three", "four", "four-backup", "six", "eight"
        };
        private Color ColorErr = Color.FromArgb(160, 00, 00);
        private Color ColorWarn = Color.FromArgb(160, 160, 00);

        private Thread SearchThread = null;

		private List<PortDesc> tpmsPorts = new List<PortDesc>();
		private List<PortDesc> tpmsPortsPrev = new List<PortDesc>();

		private bool NeedPin = true;

		private object locker = new object();
        public TPMSForm(Form home) : base(home)
        {
			NeedPin = false;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing this field is what ends the discovery loop, which checks it before each
            // pass.
            SearchThread = null;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Name = "TPMSForm";
            ComboBox tpmsType = AddComboBox("tpmsType", VehicleFormData.TPMSTypes.ToArray());
            l_emptyLabel = AddLabel("");
            l_State = AddLabel("lState");
            ComboBox tpmsWheelSet = AddComboBox("tpmsWheelSet", tpmsWheelSets.ToArray());
            tpmsWheelSet.SelectedIndex = JALVETRAFactory.config.CurrentVehicle.Parameters.ContainsKey(WheelCountName) ? tpmsWheelSets.IndexOf(JALVETRAFactory.config.CurrentVehicle.Parameters[WheelCountName]) : -1;

            tpmsPort = AddComboBox("tpmsPort", new string[] { });
			Control tpmsPin = null;
			if(NeedPin)
			{
				AddLabel("tpmsPin");
				tpmsPin = AddComboBoxOrText("tpmsPin", BluetoothScaner.PredefinedPins );
			}

            UpdateBTPorts();

            if (SearchThread != null)
            {
                SearchThread.Abort(); SearchThread = null;
            }

            SearchThread = new Thread(() => {
                var c = 100;
                while (c-- > 0 && SearchThread != null)
                {
                    try
                    {
                        JALVETRAFactory.ConnectionFactory.StartDiscovery();
                        Activity.RunOnUiThread(UpdateBTPorts);
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(5000);
                }
            });
            SearchThread.Start();

            int i = VehicleFormData.TPMSTypes.IndexOf( JALVETRAFactory.config.CurrentVehicle.TPMSEngine ?? "none");
            if(i==-1) i=0;
            tpmsType.SelectedIndexChanged += (s, e) =>
            {
                if (tpmsType.SelectedIndex == 0)
                {
                    tpmsPort.Enabled = false;

                    Sensor tireSensor = JALVETRAFactory.Registry.Sensors.FirstOrDefault(x => x.Name.StartsWith("TireSensor"));
                    
                    if (tireSensor == null)
                    {
                        l_State.Visible = true;
                        l_State.Text = t("TPMSForm.err");
                        l_State.ForeColor = ColorErr;
                    }
                    else
                    if (tireSensor != null && !tireSensor.Valid)
                    {
                        l_State.Visible = true;
                        l_State.Text = t("TPMSForm.warn");
                        l_State.ForeColor = ColorWarn;
                    }
                    else
                    {
                        l_State.Visible = false;
                    }
                }
                else
                {
                    tpmsPort.Enabled = true;
                    l_State.Visible = false;
                }
				if(NeedPin)
				{
					tpmsPin.Enabled = tpmsPort.Enabled;
				}
            };
            try
            {
                tpmsType.SelectedIndex = i;
                tpmsPort.SelectedIndexChanged += (s, e) =>
                {
                    if (tpmsPort.SelectedIndex < 0) return;
                    // Items hold the named ports only, so an item finds its port by name, not index.
                    cport = tpmsPorts.First(p => p.Name == (string)tpmsPort.SelectedItem);
                    cportSelected = cport;
					if(NeedPin && cport.Pin != null)
					{
						tpmsPin.Text = cport.Pin;
					}
                };
				if(cport!=null)
				{
					tpmsPort.SelectedIndex = tpmsPort.Items.IndexOf(cport.Name);
				}
            }
            catch(Exception e)
            {
                Logger.error("TPMSForm", "indexes", e);
            }

            AddOkAction((id) =>
            {
                JALVETRAFactory.config.CurrentVehicle.TPMSEngine = VehicleFormData.TPMSTypes[tpmsType.SelectedIndex];
                if (tpmsWheelSet.SelectedIndex != -1)
                {
                    JALVETRAFactory.config.CurrentVehicle.Parameters[WheelCountName] = tpmsWheelSets[tpmsWheelSet.SelectedIndex];
                }
                else
                {
                    JALVETRAFactory.config.CurrentVehicle.Parameters.Remove(WheelCountName);
                }

                if(tpmsPort.SelectedIndex!=-1)
                {
                    
					cport = tpmsPorts.First(p => p.Name == (string)tpmsPort.SelectedItem);

					JALVETRAFactory.config["tpms-port"] = AndroidBlueToothStream.ConstructUrl( cport.Uri, null, NeedPin?tpmsPin.Text:null );

					JALVETRAFactory.config.Save();
				}


                JALVETRAFactory.SaveVehicleData();
                JALVETRAFactory.ReloadVehicleAndReconnect();

                DialogResult = DialogResult.OK;
            });
            AddCancelAction();

            TwoColumns = true;
        }

		private void UpdateBTPorts()
		{
			lock(locker)
			{
				string cport_str;

				tpmsPorts = JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Where(p => p.PortType == PortType.BlueTooth).ToList();

                // The port chosen on this screen wins over the stored setting; either one falls
                // back to an empty string.
                if (cport != null) cport_str = cport.Uri ?? ""; else cport_str = JALVETRAFactory.config["tpms-port"] ?? "";


				var urlParts = AndroidBlueToothStream.ParseUrl(cport_str);
				// The saved value is a full URL that may carry a pin, so a port matches if its URI
				// appears anywhere within it.
				cport = tpmsPorts.FirstOrDefault(p => cport_str.Contains(p.Uri) );
				// A saved port that discovery no longer reports is added back, so the current
				// setting stays selectable.
				if(cport==null)
				{
					cport = new PortDesc(cport_str, urlParts[0], PortType.BlueTooth);
					cport.Pin = urlParts[2];
					tpmsPorts.Add(cport);
				}
				else
				{
					cport.Pin = urlParts[2];
				}

				// Items are matched to ports by name, and nameless ports are never shown; a copy of the
				// items is walked, as removing from a list while enumerating it throws.
				foreach(object item in tpmsPort.Items.Cast<object>().ToList())
				{
					if(tpmsPorts.All(p => p.Name != (string)item))
					{
						tpmsPort.Items.Remove(item);
					}
				}
				foreach(var p in tpmsPorts.Where(p => p.Name!=null && tpmsPort.Items.IndexOf(p.Name)==-1))
				{
					tpmsPort.Items.Add(p.Name);
				}

				// A selection the user made survives each rescan as long as that port is still
				// listed; otherwise the saved port is reselected.
				if(cportSelected!=null && tpmsPort.Items.IndexOf(cportSelected.Name)>-1) tpmsPort.SelectedIndex = tpmsPort.Items.IndexOf(cportSelected.Name); else tpmsPort.SelectedIndex = tpmsPort.Items.IndexOf(cport.Name);
			}
		}



    }
}
