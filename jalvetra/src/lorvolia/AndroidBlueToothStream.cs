using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Bluetooth;
using Java.Util;
using jalvetra;

namespace lorvolia
{
    /// <summary>
    /// A serial (RFCOMM) link to a paired Bluetooth device. Its URL is
    /// "bt://ADDRESS/NAME?pin=PIN" (name and pin optional); a thread reads what the device sends.
    /// </summary>
    public class AndroidBlueToothStream : ConnectionStream
    {
        static readonly UUID SerialPort = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

        private BluetoothSocket socket;
        private readonly List<byte> received = new List<byte>();

        public override void Open(string url)
        {
            string address = ParseUrl(url)[1];
            var device = BluetoothAdapter.DefaultAdapter?.BondedDevices.FirstOrDefault(d => d.Address == address);
            if (device == null) throw new IOException("No paired Bluetooth device " + address);
            var s = device.CreateRfcommSocketToServiceRecord(SerialPort);
            s.Connect();
            socket = s;
            new Thread(() => ReadLoop(s)) { IsBackground = true, Name = "Bluetooth " + address }.Start();
        }

        void ReadLoop(BluetoothSocket s)
        {
            var buffer = new byte[1024];
            try
            {
                int n;
                while ((n = s.InputStream.Read(buffer, 0, buffer.Length)) > 0)
                    lock (received) received.AddRange(buffer.Take(n));
            }
            catch (Exception e)
            {
                Logger.trace("AndroidBlueToothStream", "read: " + e.Message);
            }
        }

        public override void Close()
        {
            var s = socket;
            socket = null;
            s?.Close();
            lock (received) received.Clear();
        }

        public override bool HasData()
        {
            lock (received) return received.Count > 0;
        }

        public override byte[] Read()
        {
            lock (received)
            {
                var data = received.ToArray();
                received.Clear();
                return data;
            }
        }

        public override void Write(byte[] data)
        {
            var s = socket;
            if (s == null) throw new IOException("Bluetooth link closed");
            s.OutputStream.Write(data, 0, data.Length);
            s.OutputStream.Flush();
        }

        /// <summary>The URL of a device; uri is its address or a URL whose name this one keeps unless given.</summary>
        public static string ConstructUrl(string uri, string name, string pin)
        {
            string[] u = ParseUrl(uri);
            name = name ?? u[0];
            return "bt://" + u[1] + (name == null ? "" : "/" + Uri.EscapeDataString(name)) + (pin == null ? "" : "?pin=" + Uri.EscapeDataString(pin));
        }

        /// <summary>{name, address, pin} of a URL (or bare address); a part it lacks is null.</summary>
        public static string[] ParseUrl(string url)
        {
            string s = url ?? "";
            if (s.StartsWith("bt://")) s = s.Substring(5);
            int q = s.IndexOf('?');
            string pin = q < 0 ? null : s.Substring(q + 1).Split('&').Where(p => p.StartsWith("pin=")).Select(p => Uri.UnescapeDataString(p.Substring(4))).FirstOrDefault();
            if (q >= 0) s = s.Substring(0, q);
            int slash = s.IndexOf('/');
            string name = slash < 0 ? null : Uri.UnescapeDataString(s.Substring(slash + 1));
            string address = slash < 0 ? s : s.Substring(0, slash);
            return new[] { name, address.Length == 0 ? null : address, pin };
        }
    }

    /// <summary>Bluetooth search helpers.</summary>
    public static class BluetoothScaner
    {
        /// <summary>The pins adapters and receivers commonly ship with, offered for picking.</summary>
        public static readonly string[] PredefinedPins = { "1234", "0000", "6789", "1111" };
    }
}
