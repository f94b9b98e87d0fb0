namespace jalvetra
{
    /// <summary>
    /// What an element's sensor is read as: its own request's reply kept for others (Raw), a value
    /// computed by eval, a value scaled by value/word/wordle/dword with scale and offset, a bit
    /// flag, a text, or a group marker that reads nothing.
    /// </summary>
    public enum SensorKind { Group, Raw, Eval, Scaled, Bit, Text }

    /// <summary>
    /// A sensor of an ECU definition. It keeps the element it was built from (request, bases,
    /// eval, scaling, bits, clazz) and the provider whose headers its request goes under.
    /// </summary>
    public class CoreSensor : Sensor
    {
        public ECUXMLParameterElement Element;
        public BaseECUXMLSensorProvider Provider;
        public SensorKind Kind;
        /// <summary>The hex request sent as written; a subclass may set its own in its constructor.</summary>
        public string RawCommand { get; set; }

        /// <summary>
        /// Takes id, units and request from the element; a request set by a subclass stays when
        /// the element names none.
        /// </summary>
        public virtual void Init(BaseECUXMLSensorProvider provider, ECUXMLParameterElement e)
        {
            Provider = provider;
            Element = e;
            Name = e.id;
            ID = provider.Namespace + "." + e.id;
            Units = e.units;
            RawCommand = e.rawcommand ?? RawCommand;
            Kind = KindOf(e);
        }

        public virtual void SetReply(byte[] reply) { }

        public static SensorKind KindOf(ECUXMLParameterElement e)
        {
            if (e.is_text || e.is_dump) return SensorKind.Text;
            if (e.bit >= 0) return SensorKind.Bit;
            if (!string.IsNullOrWhiteSpace(e.eval)) return SensorKind.Eval;
            // On a raw request a positive command_length repeats itself in value.
            bool scaled = e.word != null || e.wordle != null || e.dword != null
                || e.value != null && (e.rawcommand == null || e.command_length <= 0);
            if (scaled || e.basename != null || e.basenamedata != null || e.basenameraw != null) return SensorKind.Scaled;
            return e.rawcommand != null || e.command != 0 || e.clazz != null ? SensorKind.Raw : SensorKind.Group;
        }
    }
}
