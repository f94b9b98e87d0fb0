namespace jalvetra
{
    /// <summary>
    /// Mercedes W168 (and the SsangYong petrol units built on it) over KWP2000 on the K line:
    /// service A1 answers in the KWP layout, and every code it lists is shown.
    /// </summary>
    public class W168MILSensor : KWPMILSensor
    {
        public W168MILSensor()
            : base()
        {
            RawCommand = "A1";
            ID = "W168." + Name;
        }

        protected override bool FilterStatus(byte status)
        {
            return true;
        }
    }
}
