// Stands in for an ELM327 OBD-II adapter (a device), paired over Bluetooth as "OBDII"
// (00:1D:A5:00:03:27): each socket connection gets a fresh adapter that reads commands ended by
// CR and answers each one, then prompts with '>'.
//
// AT commands it answers itself: Z (reset, prints the version), I (version),
// E0/E1 echo, L0/L1 linefeeds, S0/S1 spaces, SP/TP protocol,
// DP (protocol name), SH header, RV voltage, and OK to the other settings the app sends
// (AL, AT, ST, SW, IB, KW, FI, WM, CAF, CRA, FCSH, FCSD, FCSM, H, R, BI: headers are never
// shown); an unknown one gets "?".
//
// Any other command is a request answered from the table in the file that the environment
// variable ELM327_TABLE names, read at connect. Nothing is built in: a request not in the table
// (or no table) answers NO DATA. One line per reply:
//
//     HEADER REQUEST => REPLY        # HEADER: the ATSH header in force, or * for any
//     REQUEST => REPLY               # same as * REQUEST
//     761 2101 => 61 01 C8 BE 10 04 ...
//     * 010C => 41 0C 1A F8
//     * 0105 => NO DATA
//     * ATRV => 12.6V                # the only AT command the table answers
//
// '#' starts a comment. REPLY is the ECU's message in hex (service echo and data, no CAN PCI
// bytes), or any text printed as is ("NO DATA", "CAN ERROR", "?"). On CAN protocols (0 auto,
// 6-9, A-C) a message over 7 bytes is printed as the adapter prints a multi-frame reply with
// CAF on and headers off: its byte count, then "0: " and the first 6 bytes, "1: " and the
// next 7 ..., the last frame padded with 00.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Bluetooth;

namespace Elm327
{
    public sealed class Adapter
    {
        public const string Version = "ELM327 v1.5";
        public const string TableVariable = "ELM327_TABLE";

        internal static readonly BluetoothDevice Device = new BluetoothDevice("OBDII", "00:1D:A5:00:03:27", () =>
        {
            var adapter = new Adapter();
            return new Stream[] { adapter.output, new CommandStream(adapter.Execute) };
        });

        static readonly string[] Protocols =
        {
            "AUTO", "SAE J1850 PWM", "SAE J1850 VPW", "ISO 9141-2", "ISO 14230-4 (KWP 5BAUD)",
            "ISO 14230-4 (KWP FAST)", "ISO 15765-4 (CAN 11/500)", "ISO 15765-4 (CAN 29/500)",
            "ISO 15765-4 (CAN 11/250)", "ISO 15765-4 (CAN 29/250)", "SAE J1939 (CAN 29/250)",
            "USER1 (CAN 11/125)", "USER2 (CAN 11/50)"
        };

        static readonly string[] Settings =
        {
            "AL", "AT", "ST", "SW", "IB", "KW", "FI", "WM", "CAF", "CRA",
            "FCSH", "FCSD", "FCSM", "H0", "H1", "R0", "R1", "BI"
        };

        private readonly ReplyStream output = new ReplyStream();
        private readonly Dictionary<string, string> table = Load();
        private bool echo, linefeeds, spaces;
        private int protocol;
        private string header;

        Adapter()
        {
            Reset();
        }

        void Reset()
        {
            echo = spaces = true;
            linefeeds = false;
            protocol = 0;
            header = "7DF";
        }

        static Dictionary<string, string> Load()
        {
            var t = new Dictionary<string, string>();
            string path = Environment.GetEnvironmentVariable(TableVariable);
            if (string.IsNullOrEmpty(path)) return t;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0];
                int arrow = line.IndexOf("=>");
                if (arrow < 0) continue;
                string[] key = line.Substring(0, arrow).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (key.Length == 0) continue;
                t[(key.Length > 1 ? key[0] : "*").ToUpperInvariant() + " " + key.Last().ToUpperInvariant()] = line.Substring(arrow + 2).Trim();
            }
            return t;
        }

        void Execute(string command)
        {
            string c = command.Replace(" ", "").ToUpperInvariant();
            string eol = linefeeds ? "\r\n" : "\r";
            var text = new StringBuilder();
            if (echo) text.Append(command).Append(eol);
            if (c.Length > 0)
                foreach (string line in c.StartsWith("AT") ? At(c.Substring(2)) : Request(c))
                    text.Append(line).Append(eol);
            output.Put(text.Append(eol).Append('>').ToString());
        }

        IEnumerable<string> At(string a)
        {
            switch (a)
            {
                case "Z": Reset(); return new[] { Version };
                case "I": return new[] { Version };
                case "E0": case "E1": echo = a[1] == '1'; return new[] { "OK" };
                case "L0": case "L1": linefeeds = a[1] == '1'; return new[] { "OK" };
                case "S0": case "S1": spaces = a[1] == '1'; return new[] { "OK" };
                case "DP": return new[] { Protocols[protocol] };
                case "RV": return new[] { Lookup("ATRV") ?? "?" };
            }
            if ((a.StartsWith("SP") || a.StartsWith("TP")) && a.Length >= 3)
            {
                int p = Convert.ToInt32(a.Substring(a.Length - 1), 16);
                if (p >= Protocols.Length) return new[] { "?" };
                protocol = p;
                return new[] { "OK" };
            }
            if (a.StartsWith("SH") && (a.Length == 5 || a.Length == 8 || a.Length == 10) && IsHex(a.Substring(2)))
            {
                header = a.Substring(2);
                return new[] { "OK" };
            }
            return Settings.Any(a.StartsWith) ? new[] { "OK" } : new[] { "?" };
        }

        IEnumerable<string> Request(string c)
        {
            if (c.Length % 2 != 0 || !IsHex(c)) return new[] { "?" };
            string reply = Lookup(c);
            if (reply == null) return new[] { "NO DATA" };
            string hex = reply.Replace(" ", "");
            if (hex.Length == 0 || hex.Length % 2 != 0 || !IsHex(hex)) return new[] { reply };
            var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => hex.Substring(2 * i, 2).ToUpperInvariant()).ToList();
            bool can = protocol == 0 || protocol >= 6;
            if (!can || bytes.Count <= 7) return new[] { Join(bytes) };
            var lines = new List<string> { bytes.Count.ToString("X3") };
            for (int frame = 0, at = 0; at < bytes.Count; frame++)
            {
                int n = frame == 0 ? 6 : 7;
                var part = bytes.Skip(at).Take(n).ToList();
                at += n;
                while (part.Count < n) part.Add("00");
                lines.Add((frame % 16).ToString("X") + ": " + Join(part));
            }
            return lines;
        }

        string Lookup(string request)
        {
            string reply;
            return table.TryGetValue(header + " " + request, out reply) || table.TryGetValue("* " + request, out reply) ? reply : null;
        }

        string Join(IEnumerable<string> bytes)
        {
            return string.Join(spaces ? " " : "", bytes);
        }

        static bool IsHex(string s)
        {
            return s.All(Uri.IsHexDigit);
        }

        /// <summary>What the adapter sends: Read blocks until there is some, or the link is closed.</summary>
        sealed class ReplyStream : DeviceStream
        {
            private readonly Queue<byte> bytes = new Queue<byte>();
            private bool closed;

            public void Put(string text)
            {
                lock (bytes)
                {
                    foreach (byte b in Encoding.ASCII.GetBytes(text)) bytes.Enqueue(b);
                    Monitor.PulseAll(bytes);
                }
            }

            public override bool CanRead { get { return true; } }

            public override int Read(byte[] buffer, int offset, int count)
            {
                lock (bytes)
                {
                    while (bytes.Count == 0 && !closed) Monitor.Wait(bytes);
                    int n = 0;
                    while (n < count && bytes.Count > 0) buffer[offset + n++] = bytes.Dequeue();
                    return n;
                }
            }

            protected override void Dispose(bool disposing)
            {
                lock (bytes)
                {
                    closed = true;
                    Monitor.PulseAll(bytes);
                }
            }
        }

        /// <summary>What the app sends: each CR ends a command, which the adapter answers at once.</summary>
        sealed class CommandStream : DeviceStream
        {
            private readonly Action<string> execute;
            private readonly StringBuilder line = new StringBuilder();

            public CommandStream(Action<string> execute)
            {
                this.execute = execute;
            }

            public override bool CanWrite { get { return true; } }

            public override void Write(byte[] buffer, int offset, int count)
            {
                for (int i = offset; i < offset + count; i++)
                {
                    if (buffer[i] != '\r')
                    {
                        line.Append((char)buffer[i]);
                        continue;
                    }
                    string command = line.ToString().Trim();
                    line.Clear();
                    execute(command);
                }
            }
        }
    }
}
