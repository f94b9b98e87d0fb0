namespace jalvetra
{
    /// <summary>
    /// Clears the unit's fault codes: its request (OBD-II service 04 unless the element names
    /// another) goes out only when the user asks.
    /// </summary>
    public class ClearDTCSensor : CoreSensor
    {
        public ClearDTCSensor()
        {
            RawCommand = "04";
            Name = "ClearDTC";
        }
    }
}
