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

        /// <summary>
        /// A request sent only when the user asks, never polled: a clearing one (this class, or a
        /// ClearDTC element without one: service 14, or OBD-II 04 alone) or a service command.
        /// </summary>
        public static bool OnDemand(CoreSensor s)
        {
            string r = s.Request;
            return s is ClearDTCSensor || s is InvokeMechanismSensor || r != null && (r.StartsWith("14") || r == "04");
        }
    }
}
