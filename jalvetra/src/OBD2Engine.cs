using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace jalvetra
{
    /// <summary>
    /// Talks to an ELM327 adapter: on connect it resets it (ATZ, ATE0, ATL0, ATH0) and sends the
    /// vehicle's init commands, then polls the registry's active sensors over and over, each
    /// request under its definition's header commands (StandardHeader for raw requests,
    /// OBD2Header for OBD2 ones, the first one the profile's definitions name when its own has
    /// none, as jalvetra.OBD2Sensors; an element's own header as ATSH). A reply that carries no data
    /// (NO DATA, ?, CAN ERROR, a negative 7F reply) leaves the sensor invalid; no answer within
    /// ResponseTimeout drops the link (state 3) and reconnects.
    /// </summary>
    public class OBD2Engine : Engine
    {
        /// <summary>The vehicle's init commands ("ATSP6; ATAL; ATSH7E0; ATST32;"), ';' between them.</summary>
        public string Init;
        public int ResponseTimeout = 5000;

        private Thread worker;
        private readonly object io = new object();
        private string header;

        public OBD2Engine()
        {
            LoopTimeout = 20;
        }

        public override void Activate()
        {
            base.Activate();
            if (worker == null)
            {
                worker = new Thread(Run) { IsBackground = true, Name = "OBD2Engine" };
                worker.Start();
            }
        }

        public override void Deactivate()
        {
            base.Deactivate();
            if (worker != null && worker != Thread.CurrentThread) worker.Join(ResponseTimeout + 1000);
            worker = null;
            lock (io) stream.Close();
        }

        void Run()
        {
            fireStateNotify(0);
            while (active)
            {
                try
                {
                    if (StateCode == 3)
                    {
                        WaitReconnect();
                        if (active) fireStateNotify(0);
                    }
                    else if (StateCode == 0)
                    {
                        Connect();
                        fireStateNotify(1);
                    }
                    else
                    {
                        foreach (var s in Registry.ActiveSensors.Select(a => a.sensor).OfType<CoreSensor>().Where(s => s.Request != null && !ClearDTCSensor.OnDemand(s)))
                        {
                            if (!active) break;
                            Exchange(s);
                        }
                        Thread.Sleep(LoopTimeout);
                    }
                }
                catch (Exception e)
                {
                    Logger.error("OBD2Engine", "Link to " + url, e);
                    Error = e.Message;
                    if (active) fireStateNotify(3);
                }
            }
        }

        void Connect()
        {
            lock (io)
            {
                stream.Close();
                stream.Open(url);
                header = null;
                foreach (string c in new[] { "ATZ", "ATE0", "ATL0", "ATH0" }.Concat(Commands(Init)))
                    Send(c);
            }
        }

        /// <summary>
        /// Sends one sensor's request now, outside the polling (reading or clearing fault codes,
        /// service commands), and hands the reply to sensor.SetReply. False when not connected or
        /// the reply carries no data (then sensor.SetNoReply).
        /// </summary>
        public bool Request(CoreSensor sensor)
        {
            if (StateCode != 1 || sensor.Request == null) return false;
            try
            {
                return Exchange(sensor);
            }
            catch (Exception e)
            {
                Logger.error("OBD2Engine", "Request " + sensor.ID, e);
                return false;
            }
        }

        bool Exchange(CoreSensor sensor)
        {
            string text;
            lock (io)
            {
                var e = sensor.Element;
                var p = sensor.Provider;
                string h = e != null && e.header != null ? "ATSH" + e.header
                    : p == null ? null : sensor.RawCommand != null ? p.StandardHeader
                    : p.OBD2Header ?? Registry.Sensors.OfType<CoreSensor>().Select(c => c.Provider?.OBD2Header).FirstOrDefault(o => o != null);
                if (h != null && h != header)
                {
                    foreach (string c in Commands(h)) Send(c);
                    header = h;
                }
                text = Send(sensor.Request);
            }
            // An AT request (the adapter's own reading, ELMSensors) gets its text reply as is.
            byte[] reply = sensor.Request.StartsWith("AT") ? Encoding.ASCII.GetBytes(text.Trim()) : ParseReply(text, sensor.Request);
            if (reply == null)
            {
                Logger.trace("OBD2Engine", sensor.ID + ": " + text.Trim());
                sensor.SetNoReply();
                return false;
            }
            sensor.SetReply(reply);
            return true;
        }

        /// <summary>A ';' list of commands; a bare 3- or 6-digit header ("7E0", "616AF1") is sent as ATSH.</summary>
        static IEnumerable<string> Commands(string list)
        {
            return (list ?? "").Split(';').Select(c => c.Trim()).Where(c => c.Length > 0)
                .Select(c => !c.StartsWith("AT", StringComparison.OrdinalIgnoreCase) && (c.Length == 3 || c.Length == 6) && IsHex(c) ? "ATSH" + c : c);
        }

        string Send(string command)
        {
            return Send(stream, command, ResponseTimeout);
        }

        /// <summary>Sends a command and returns what came before the '>' prompt (the adapter checker's too).</summary>
        internal static string Send(ConnectionStream stream, string command, int timeout)
        {
            while (stream.HasData()) stream.Read();
            stream.Write(Encoding.ASCII.GetBytes(command + "\r"));
            var reply = new StringBuilder();
            long end = DateTimeMs.Now + timeout;
            while (true)
            {
                if (stream.HasData())
                {
                    reply.Append(Encoding.ASCII.GetString(stream.Read()));
                    int prompt = reply.ToString().IndexOf('>');
                    if (prompt >= 0) return reply.ToString(0, prompt);
                }
                else if (DateTimeMs.Now > end)
                    throw new IOException("No answer to " + command);
                else
                    Thread.Sleep(2);
            }
        }

        /// <summary>
        /// The reply bytes, or null when it carries none. Lines are hex bytes with or without
        /// spaces; a CAN multi-frame reply comes as its byte count ("014") then "0: ...", "1: ...";
        /// its padding past the count is dropped. An echo of the request is skipped.
        /// </summary>
        public static byte[] ParseReply(string text, string request)
        {
            var lines = text.Split('\r', '\n').Select(l => l.Trim())
                .Where(l => l.Length > 0 && !l.StartsWith("SEARCHING") && l != "BUS INIT: ...OK").ToList();
            if (lines.Count > 0 && lines[0].Replace(" ", "") == request) lines.RemoveAt(0);
            int count = -1;
            var bytes = new List<byte>();
            foreach (string line in lines)
            {
                string h = line;
                int colon = line.IndexOf(':');
                if (colon > 0 && colon <= 2 && IsHex(line.Substring(0, colon)))
                    h = line.Substring(colon + 1);
                else if (bytes.Count == 0 && count < 0 && line.Length == 3 && IsHex(line))
                {
                    count = Convert.ToInt32(line, 16);
                    continue;
                }
                h = h.Replace(" ", "");
                if (h.Length == 0 || h.Length % 2 != 0 || !IsHex(h)) return null;
                for (int i = 0; i < h.Length; i += 2) bytes.Add(Convert.ToByte(h.Substring(i, 2), 16));
            }
            if (count >= 0)
            {
                if (bytes.Count < count) return null;
                bytes.RemoveRange(count, bytes.Count - count);
            }
            return bytes.Count == 0 || bytes[0] == 0x7F ? null : bytes.ToArray();
        }

        static bool IsHex(string s)
        {
            return s.All(Uri.IsHexDigit);
        }
    }
}
