/*
 * Reads tire-pressure messages from a stream on a background thread and routes each one to the
 * matching active NarutoTireSensor. Run loops over HandleState while the engine is active, driving
 * a small state machine: 3 waits and reconnects, 0 reopens the stream and moves to 1, and 1 reads
 * bytes. Incoming bytes pile up in a shared buffer, and TryParse cuts 8-byte frames headed by 0x55
 * 0xAA out of it. PushUpdate then picks the sensor by the wheel id in each frame.
 */
using System;
using System.Linq;
using System.Threading;
using JsonFx.Json;

namespace jalvetra
{
    public class NarutoTPMSEngine : Engine
    {
        /// <summary>
        /// Cached wheel sensors sorted by WheelID; rebuilt only when the hash of
        /// Registry.ActiveSensors differs from lastASHash.
        /// </summary>
        NarutoTireSensor[] tireSensors;
        private Thread worker;
        const int MessageLength = 8;
        /// <summary>
        /// Holds bytes read but not yet parsed; buffer_pos is how many leading bytes are valid.
        /// </summary>
        private Byte[] buffer = new Byte[256];
        private int buffer_pos = 0;

        private int lastASHash = 0;

        /// <summary>
        /// Messages counted since the last sample; UpdatesRate keeps the latched count and is used
        /// only in trace output.
        /// </summary>
        private int CurrentUpdatesRate = 0;
        private int UpdatesRate = 0;

        public NarutoTPMSEngine()
        {
            ReconnectTimeout = 10000;
            LoopTimeout = 100;
        }

        public override void Activate()
        {
            base.Activate();
            if (worker == null)
            {
                // A background thread, so a running engine does not keep the app's process alive.
                worker = new Thread(this.Run) { IsBackground = true };
                worker.Start();
            }
        }

        /// <summary>
        /// Set by Run while its loop is running; Deactivate polls it to wait for the loop to exit.
        /// </summary>
        private bool thread_active = false;
        public override void Deactivate()
        {
            base.Deactivate();
            // Waits up to 10 × 50 ms for the worker loop to leave; base.Deactivate cleared active,
            // which ends it.
            int tryCount = 10;
            while (thread_active && tryCount > 0)
            {
                Thread.Sleep(50);
                tryCount--;
            }
            worker = null;
        }

        /// <summary>
        /// Reports the new state, then acts on it, possibly recursing: 0 reopens the stream and
        /// goes to 1 (or to 3 on failure), and 3 calls WaitReconnect.
        /// </summary>
        private void StateChange(int newState)
        {
            fireStateNotify(newState);
            if (Logger.TRACE)
                Logger.trace("NarutoTPMSEngine", "StateChange " + newState);
            if (newState == 0)
            {
                try
                {
                    stream.Close();
                    stream.Open(url);
                }
                catch (Exception e)
                {
                    Logger.error("NarutoTPMSEngine", "Stream.Open " + url, e);
                    Error = e.Message;
                    StateChange(3);
                    return;
                }
                // Drops any partial frame left from the previous connection.
                buffer_pos = 0;
                StateChange(1);
            }
            else if (newState == 3)
            {
                WaitReconnect();
            }
            else if (newState == 1)
            {
               
            }
        }

        private bool TryParse()
        {
            if (buffer_pos < MessageLength) return false;
            int i = 0;

            // Scans for the header bytes; if none is found, i stops at buffer_pos-1.
            while(i < buffer_pos - 1)
            {
                if (buffer[i] == 0x55 && buffer[i + 1] == 0xAA)
                {
                    break;
                }
                i++;
            }

            if (Logger.TRACE)
            {
                Logger.dump("NarutoTPMSEngine", "i=" + i + " Buffer " + CoreSensor.Bytes2HexString(buffer, 0, Math.Max(MessageLength, buffer_pos)));
            }

            // A header found too late to hold a full 8-byte message, or no header at all (i ends
            // at buffer_pos-1), keeps only the bytes from i onward for the next read.
            if (i > buffer_pos - MessageLength)
            {
                Array.Copy(buffer, i, buffer, 0, buffer_pos - i);
                buffer_pos -= i;
                return false;
            }
            
            // Example: header at i=2 with buffer_pos=20 pushes bytes 2..9, shifts byte 10 to the
            // front and leaves buffer_pos=10.
            PushUpdate(buffer, i, MessageLength);
            Array.Copy(buffer, i + MessageLength, buffer, 0, buffer.Length - (i + MessageLength));
            buffer_pos -= i + MessageLength;
            CurrentUpdatesRate++;
            // Latches the count only while the clock is in the first second of each 5-second
            // window.
            if (DateTimeMs.Now % 5000 < 1000)
            {
                UpdatesRate = CurrentUpdatesRate;
                CurrentUpdatesRate = 0;
            }
            if (Logger.TRACE) Logger.dump("NarutoTPMSEngine", "PushUpdate rate=" + UpdatesRate);
            return true;
        }

        private void PushUpdate(Byte[] data, int start, int l)
        {
            // Byte 3 of a frame is the wheel id; ids of 16 and up are remapped, so 16 becomes 2
            // and 17 becomes 3.
            int wid = data[start + 3];
            if (wid >= 16)
                wid = wid - 16 + 2;

            if (Registry.ActiveSensors.GetHashCode() != lastASHash)
            {
                lastASHash = Registry.ActiveSensors.GetHashCode();
                this.tireSensors = Registry.ActiveSensors.Where(s => s.sensor is NarutoTireSensor).Select(s => s.sensor as NarutoTireSensor).OrderBy(s => s.WheelID).ToArray();
            }
            // A frame with no sensor for its wheel id is dropped.
            NarutoTireSensor tireSensor = this.tireSensors.FirstOrDefault(s => s.WheelID == wid);
            if (tireSensor != null)
            {
                tireSensor.SetRawValue(data, start, l);
            }
            else
            {
                if (Logger.DUMP) Logger.dump("NarutoTPMSEngine", "Pushupdate skipped");
            }
        }

        private void HandleState()
        {
            if (this.StateCode == 3)
            {
                if (active) StateChange(0);
            }
            else if (this.StateCode == 1)
            {
                if (stream.HasData())
                {
                    byte[] d = stream.Read();
                    if (d.Length == 0) return;
                    // If the new chunk won't fit, all buffered bytes are discarded; e.g.
                    // buffer_pos 250 plus a 10-byte read restarts at 0.
                    if (buffer_pos + d.Length > buffer.Length) buffer_pos = 0;
                    Array.Copy(d, 0, buffer, buffer_pos, d.Length);
                    buffer_pos += d.Length;
                    while (TryParse()) ;
                }                
                Thread.Sleep(LoopTimeout);
            }
        }

        /// <summary>
        /// Starting in state 3 makes the first HandleState open the stream. An exception sets
        /// StateCode straight to 3 without a notification, so the next pass reconnects.
        /// </summary>
        public void Run()
        {
            thread_active = true;
            StateCode = 3;
            while (active)
            {
                try
                {
                    HandleState();
                }
                catch (Exception e)
                {
                    Logger.error("NarutoTPMSEngine", "run exception", e);
                    StateCode = 3;
                }
            }
            thread_active = false;
        }
    }
}
