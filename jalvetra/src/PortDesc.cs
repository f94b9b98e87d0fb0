using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using lorvolia;

namespace jalvetra
{
    public enum PortType { BlueTooth }

    /// <summary>A port the user can pick: its URL (Uri), the name shown, a pin if the device needs one.</summary>
    public class PortDesc
    {
        public PortDesc(string uri, string name, PortType portType)
        {
            Uri = uri;
            Name = name;
            PortType = portType;
        }

        public string Uri { get; private set; }
        public string Name { get; private set; }
        public string Pin { get; set; }
        public PortType PortType { get; private set; }
    }

    /// <summary>Finds the ports an engine can open: the paired Bluetooth devices.</summary>
    public class ConnectionFactory
    {
        /// <summary>Asks the Bluetooth adapter to look for devices nearby.</summary>
        public void StartDiscovery()
        {
            BluetoothAdapter.DefaultAdapter?.StartDiscovery();
        }

        public IEnumerable<PortDesc> GetAvailablePorts()
        {
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter == null) return new List<PortDesc>();
            return adapter.BondedDevices.Select(d => new PortDesc(AndroidBlueToothStream.ConstructUrl(d.Address, d.Name, null), d.Name, PortType.BlueTooth)).ToList();
        }
    }
}
