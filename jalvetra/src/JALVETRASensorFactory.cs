namespace jalvetra
{
    /// <summary>
    /// Sensor-side bookkeeping kept in the settings: here the odometer at the last fueling; the
    /// fuel parts stand in other files of this partial class.
    /// </summary>
    public static partial class JALVETRASensorFactory
    {
        /// <summary>The km by which the ECU odometer may differ from the app's count before a trip counts as missing.</summary>
        public const double OdometerThreshold = 10;

        /// <summary>0 while none is saved.</summary>
        public static double GetLastFuelingOdometer()
        {
            return JALVETRAFactory.config.GetDouble("last-fueling-odometer");
        }

        public static void SetLastFuelingOdometer(double value)
        {
            JALVETRAFactory.config.SetDouble("last-fueling-odometer", value);
            JALVETRAFactory.config.Save();
        }
    }
}
