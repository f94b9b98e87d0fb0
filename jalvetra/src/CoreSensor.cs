using System;
using System.Linq;
using System.Text;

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
        /// <summary>The registry it was added to; it updates the derived sensors and the listeners.</summary>
        public SensorRegistry Registry;
        /// <summary>The whole last reply to its own request (echo included), null while there is none.</summary>
        public byte[] Reply;
        /// <summary>The value of a text sensor.</summary>
        public string Text;

        private TinyExe.Expression expression;
        private static readonly SensorContext context = new SensorContext();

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

        /// <summary>
        /// The engine hands the reply to the sensor's request here. The sensor decodes its own
        /// value from it, then the registry updates the sensors derived from it and the listeners.
        /// </summary>
        public virtual void SetReply(byte[] reply)
        {
            Reply = reply;
            if (Kind == SensorKind.Raw || Kind == SensorKind.Group || Element == null)
                Stamp(true);
            else
                Decode();
            Registry?.TriggerListeners(this);
        }

        /// <summary>No reply (NO DATA, an error): the value is invalid until the next reply.</summary>
        public void SetNoReply()
        {
            Reply = null;
            Stamp(false);
            Registry?.TriggerListeners(this);
        }

        /// <summary>
        /// The reply data: the reply after the echo of the request's service and id, whose length
        /// is command_length (0: no echo; unset: the request's own length, "2101" -> 2).
        /// get(n) and replyoffset count from here for the sensor's own request and for
        /// basenamedata (iMiEV_T_BMU: "61 01" echoes Core2101, get(0)/get(1) are the two charge
        /// states and get_word(8) the total voltage, and Core2102's cell words start at
        /// get_word(0)); for basenameraw they count from the reply's first byte (OBD2 PID 75:
        /// "41 75 A B ...", replyoffset 3 is B). A negative replyoffset counts back from the reply's
        /// end (mut.ecuxml's -1: the byte a MUT request answers).
        /// </summary>
        public byte[] Data
        {
            get
            {
                if (Reply == null || Element == null) return Reply;
                int echo = Element.command_length >= 0 ? Element.command_length : (Request ?? "").Length / 2;
                return Reply.Skip(Math.Min(echo, Reply.Length)).ToArray();
            }
        }

        /// <summary>The request: rawcommand, else mode and command as an OBD2 service and PID (mode 0 is service 01).</summary>
        public string Request
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(RawCommand)) return RawCommand.Replace(" ", "");
                if (Element == null || Element.command == 0 || Element.basename != null || Element.basenamedata != null || Element.basenameraw != null) return null;
                return (Element.mode == 0 ? 1 : Element.mode).ToString("X2") + Element.command.ToString("X2");
            }
        }

        /// <summary>
        /// Computes the value from the bytes it reads (its basenamedata's data, its basenameraw's
        /// whole reply, else its own data) or from its basename's value; invalid when a base has
        /// no reply or the bytes are too short. A scaled value below cutlow or above cuthigh (0:
        /// no bound) is cut to 0 (the _cuts patch: RPM 200 with the engine off, Speed 240 at rest).
        /// </summary>
        public void Decode()
        {
            var e = Element;
            try
            {
                Sensor b = Registry?.BaseOf(this, e.basenamedata ?? e.basenameraw ?? e.basename);
                byte[] bytes = e.basenamedata != null ? (b as CoreSensor)?.Data
                    : e.basenameraw != null ? (b as CoreSensor)?.Reply
                    : e.basename != null ? null : e.replyoffset < 0 ? Reply : Data;
                if (bytes == null && (e.basename == null || b == null || !b.Valid))
                {
                    Stamp(false);
                    return;
                }
                if (Kind == SensorKind.Text)
                    Text = e.eval != null ? Convert.ToString(Evaluate(bytes, b))
                        : e.is_dump ? Bytes2HexString(bytes, e.replyoffset, e.text_len > 0 ? e.text_len : bytes.Length - e.replyoffset)
                        : new string(Encoding.Latin1.GetString(bytes, e.replyoffset, e.text_len > 0 ? e.text_len : bytes.Length - e.replyoffset)
                            .Where(c => c >= ' ' && c < 127).ToArray()).Trim();
                else if (Kind == SensorKind.Eval)
                    Value = Convert.ToDouble(Evaluate(bytes, b));
                else if (Kind == SensorKind.Bit)
                {
                    long n = (long)(e.eval != null ? Convert.ToDouble(Evaluate(bytes, b)) : Number(bytes, b));
                    Value = n >> e.bit & (1L << Math.Max(e.bitwidth, 1)) - 1;
                }
                else
                {
                    Value = Number(bytes, b) * Factor + (e.offset ?? 0);
                    if (e.cutlow != 0 && Value < e.cutlow || e.cuthigh != 0 && Value > e.cuthigh) Value = 0;
                }
                Stamp(true);
            }
            catch (Exception ex)
            {
                Logger.trace("CoreSensor", ID + ": " + ex.Message);
                Stamp(false);
            }
        }

        void Stamp(bool valid)
        {
            Valid = valid;
            TimeStamp = DateTimeMs.Now;
        }

        /// <summary>
        /// The number at replyoffset: a byte, or a big-endian word/dword, or a little-endian word
        /// (wordle), two's complement when signed; the basename's value when there are no bytes.
        /// </summary>
        double Number(byte[] bytes, Sensor b)
        {
            var e = Element;
            if (bytes == null) return b.Value;
            int o = e.replyoffset < 0 ? bytes.Length + e.replyoffset : e.replyoffset, bits = e.dword != null ? 32 : e.word != null || e.wordle != null ? 16 : 8;
            long v = 0;
            for (int i = 0; i < bits / 8; i++)
                v = e.wordle != null ? v | (long)bytes[o + i] << 8 * i : v << 8 | bytes[o + i];
            return e.signed && v >= 1L << (bits - 1) ? v - (1L << bits) : v;
        }

        /// <summary>The scale written in word/wordle/dword/value, else scale.</summary>
        double Factor
        {
            get
            {
                double f;
                string s = Element.word ?? Element.wordle ?? Element.dword ?? Element.value;
                return double.TryParse(s, System.Globalization.NumberStyles.Float, UC.DNF, out f) ? f : Element.scale ?? 1;
            }
        }

        object Evaluate(byte[] bytes, Sensor b)
        {
            if (expression == null) expression = new TinyExe.Expression(Element.eval);
            lock (context)
            {
                context.Bytes = bytes;
                var b2 = Element.basename2 == null ? null : Registry?.BaseOf(this, Element.basename2);
                context.Variables["Sensor_Value"] = Element.basename == null ? Encoding.Latin1.GetString(bytes) : (object)(b as CoreSensor)?.Text ?? b.Value;
                context.Variables["Sensor2_Value"] = b2 == null ? 0 : b2.Value;
                return expression.Evaluate(context);
            }
        }

        /// <summary>Bytes as "61 01 C8".</summary>
        public static string Bytes2HexString(byte[] data, int start, int length)
        {
            return string.Join(" ", data.Skip(start).Take(length).Select(x => x.ToString("X2")));
        }
    }
}
