namespace jalvetra
{
    /// <summary>
    /// Default sensor captions that definitions take by name.
    /// </summary>
    public static class Strings
    {
        public const string RPM = "RPM";
        public const string FloatPW = "Injection pulse width";
        public const string Voltage = "Voltage";
        public const string AirTemp = "Intake air temperature";
        public const string CoolantTemp = "Coolant temperature";
        public const string MAF = "Mass air flow";
        public const string Speed = "Speed";
    }
}
