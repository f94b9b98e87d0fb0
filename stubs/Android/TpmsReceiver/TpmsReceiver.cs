// Stands in for an external TPMS receiver (a device), paired over Bluetooth as "TPMS"
// (00:1B:35:00:0F:55): each socket connection streams out the bytes of the file that the
// environment variable TPMS_FRAMES names, read at connect. Nothing is built in: no file, nothing
// is sent. The receiver sends 8-byte frames "55 AA 08 WHEEL P T STATUS CHECKSUM" (wheel 0 LF,
// 1 RF, 16 LR, 17 RR); the file holds them in hex, one transmission a line, '#' comments:
//
//     55 AA 08 00 40 4B 00 FC      # a whole frame: LF, 64 * 3.44 kPa, 75 - 50 °C
//     55 AA 08 01                  # a frame split across two transmissions...
//     41 4C 00 FB                  # ...the rest of it
//
// Lines go out 250 ms apart, so a frame split across two lines reaches the app in two reads;
// after the last line the file starts over, as a receiver passes on each sensor's transmissions
// again and again, until the link is closed. What the app writes is ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Bluetooth;

namespace TpmsReceiver
{
    public static class Receiver
    {
        public const string FramesVariable = "TPMS_FRAMES";
        const int Pause = 250;

        internal static readonly BluetoothDevice Device = new BluetoothDevice("TPMS", "00:1B:35:00:0F:55", () =>
            new Stream[] { new FrameStream(Load()), Stream.Null });

        static List<byte[]> Load()
        {
            var lines = new List<byte[]>();
            string path = Environment.GetEnvironmentVariable(FramesVariable);
            if (string.IsNullOrEmpty(path)) return lines;
            foreach (string raw in File.ReadAllLines(path))
            {
                string[] hex = raw.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (hex.Length > 0) lines.Add(hex.Select(h => Convert.ToByte(h, 16)).ToArray());
            }
            return lines;
        }

        /// <summary>What the receiver sends: Read blocks for the next line, or until the link is closed.</summary>
        sealed class FrameStream : DeviceStream
        {
            private readonly List<byte[]> lines;
            private int line, at;
            private bool closed;

            public FrameStream(List<byte[]> lines)
            {
                this.lines = lines;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                lock (lines)
                {
                    if (at == 0 && !closed) Monitor.Wait(lines, Pause);
                    while (lines.Count == 0 && !closed) Monitor.Wait(lines);
                    if (closed) return 0;
                    byte[] bytes = lines[line];
                    int n = Math.Min(count, bytes.Length - at);
                    Array.Copy(bytes, at, buffer, offset, n);
                    at += n;
                    if (at == bytes.Length)
                    {
                        line = (line + 1) % lines.Count;
                        at = 0;
                    }
                    return n;
                }
            }

            protected override void Dispose(bool disposing)
            {
                lock (lines)
                {
                    closed = true;
                    Monitor.PulseAll(lines);
                }
            }

            public override bool CanRead { get { return true; } }
        }
    }
}
