namespace jalvetra
{
    /// <summary>
    /// KWP2000 fault codes by status (services 18 and 17): LengthMILSensor's layout, each code
    /// always followed by its status byte (bit 7 warning lamp, bits 5-6 storage state, bits 0-3
    /// fault symptom). FilterStatus picks the codes shown; this one shows those stored or
    /// lighting the lamp, and KWPPMILSensor the pending ones.
    /// </summary>
    public class KWPMILSensor : LengthMILSensor
    {
        public KWPMILSensor()
            : base()
        {
            RawCommand = "1800FF00";
            ID = "KWP." + Name;
        }

        protected virtual bool FilterStatus(byte status)
        {
            return (status & 0xE0) != 0;
        }

        protected override int RecordSize
        {
            get { return 3; }
        }

        protected override string CodeStateAt(int i)
        {
            byte status = dataraw[i + 2];
            if (!FilterStatus(status))
                return null;
            return (status & 0x80) != 0 ? "MIL" : (status & 0x60) != 0 ? "Saved" : "Pending";
        }
    }
}
