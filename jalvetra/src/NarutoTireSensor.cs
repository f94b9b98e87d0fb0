namespace jalvetra
{
    /// <summary>
    /// A wheel of the external TPMS receiver (NarutoTPMSEngine). WheelID is the wheel byte of the
    /// receiver's frames as the engine maps it: 0 LF, 1 RF, and 16, 17 (rear) become 2 LR, 3 RR.
    /// </summary>
    public class NarutoTireSensor : TireSensor
    {
        public NarutoTireSensor(string id, string ns, int wheel) : base(id, ns, wheel)
        {
        }

        public int WheelID { get { return Wheel; } }

        /// <summary>
        /// A frame "55 AA 08 WHEEL P T STATUS CHECKSUM" at start: pressure P in steps of 3.44 kPa
        /// (0x40 = 64: 220.16 kPa); the temperature T is not read.
        /// </summary>
        public void SetRawValue(byte[] data, int start, int len)
        {
            Value = data[start + 4] * 3.44;
            Valid = true;
            TimeStamp = DateTimeMs.Now;
            Registry?.TriggerListeners(this);
        }
    }
}
