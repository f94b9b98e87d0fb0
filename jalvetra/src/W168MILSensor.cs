namespace jalvetra
{
    /// <summary>
    /// Mercedes W168 (and the SsangYong petrol units built on it) over KWP2000 on the K line:
    /// NissanMILSensor's reader (every code it lists is shown) on service A1.
    /// </summary>
    public class W168MILSensor : NissanMILSensor
    {
        public W168MILSensor()
            : base()
        {
            RawCommand = "A1";
            ID = "W168." + Name;
        }
    }
}
