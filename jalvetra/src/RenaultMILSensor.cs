namespace jalvetra
{
    /// <summary>
    /// Renault's UDS reader (1902AF): the same four-byte records as HyundaiTPMSMILSensor; each
    /// definition names its own milgroup.
    /// </summary>
    public class RenaultMILSensor : HyundaiTPMSMILSensor
    {
        public RenaultMILSensor()
            : base()
        {
            RawCommand = "1902AF";
            ID = "Renault." + Name;
            MILGroup = null;
        }
    }
}
