namespace jalvetra
{
    /// <summary>
    /// UDS 19 02 fault codes in four-byte records (three code bytes, one status byte), read as
    /// HyundaiTPMSMILSensor reads them; the group comes from the element alone.
    /// </summary>
    public class SY4MILSensor : HyundaiTPMSMILSensor
    {
        public SY4MILSensor()
            : base()
        {
            ID = "SY4." + Name;
            MILGroup = null;
        }
    }
}
