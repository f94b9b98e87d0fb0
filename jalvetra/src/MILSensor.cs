using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// Reads fault codes: the engine hands it the reply to its request, and MILCodes decodes the
    /// codes from it. This base reads the OBD-II service 03 reply (its default request): after the
    /// reply marker (the request's first byte + 0x40) and the rest of the request's length come
    /// two-byte SAE codes; a repeated marker starts the next frame, and 0000 fills a frame.
    /// </summary>
    public class MILSensor : CoreSensor
    {
        public byte[] dataraw;
        public string[] mil_value;
        public MILCode[] mil_codes;

        /// <summary>The group whose descriptions name the codes; an element's milgroup replaces it.</summary>
        public string MILGroup { get; set; }

        public MILSensor()
        {
            RawCommand = "03";
            Name = "MIL";
        }

        public override void Init(BaseECUXMLSensorProvider provider, ECUXMLParameterElement e)
        {
            base.Init(provider, e);
            MILGroup = e.milgroup ?? MILGroup;
        }

        public override void SetReply(byte[] reply)
        {
            dataraw = reply;
            mil_value = null;
            mil_codes = null;
            base.SetReply(reply);
        }

        /// <summary>A positive reply starts with the request's service byte + 0x40.</summary>
        public byte RawReplyMarker
        {
            get { return (byte)(Convert.ToByte(RawCommand.Substring(0, 2), 16) + 0x40); }
        }

        /// <summary>Bytes in the request; the reply repeats as many before its first record.</summary>
        public int RawCommandLength
        {
            get { return RawCommand.Length / 2; }
        }

        /// <summary>Steps over the head of the next frame when a record would start on its marker.</summary>
        public void CheckReplyMarker(ref int i)
        {
            if (i < dataraw.Length && dataraw[i] == RawReplyMarker)
                i += RawCommandLength;
        }

        public virtual string[] MILValue
        {
            get { return MILValueFromCodes(); }
        }

        /// <summary>The codes' texts; once taken, MILCodes keeps its list until the next reply.</summary>
        public string[] MILValueFromCodes()
        {
            var codes = MILCodes;
            if (codes != null)
                mil_value = codes.Select(c => c.Value).ToArray();
            return mil_value;
        }

        /// <summary>State of every code this reader finds.</summary>
        protected virtual string CodeState
        {
            get { return "MIL"; }
        }

        public virtual MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    var list = new List<MILCode>();
                    int i = 0;
                    while (i < dataraw.Length && dataraw[i] != RawReplyMarker)
                        i++;
                    ReadCodes(list, i);
                    mil_codes = list.ToArray();
                }
                return mil_codes;
            }
        }

        /// <summary>Adds the codes of the reply whose marker is at i (the reply's end when it has none).</summary>
        protected virtual void ReadCodes(List<MILCode> list, int i)
        {
            // A KWP status reply (services 17, 18): its count and 3-byte records.
            if (RawReplyMarker == 0x57 || RawReplyMarker == 0x58)
            {
                ReadCounted(list, i);
                return;
            }
            i += RawCommandLength;
            while (i < dataraw.Length - 1)
            {
                CheckReplyMarker(ref i);
                if (i >= dataraw.Length - 1)
                    break;
                byte code0 = dataraw[i], code1 = dataraw[i + 1];
                i += 2;
                if (code0 == 0 && code1 == 0)
                    continue;
                list.Add(new MILCode { Value = SAECode(code0, code1), State = CodeState, Group = MILGroup });
            }
        }

        /// <summary>
        /// Reads as many codes as the count byte after the marker at i says: two SAE code bytes
        /// each, followed by a status byte on the KWP status services 17 and 18.
        /// </summary>
        protected void ReadCounted(List<MILCode> list, int i)
        {
            int count = i + 1 < dataraw.Length ? dataraw[i + 1] : 0;
            int size = RecordSize;
            for (i += 2; count > 0 && i + size <= dataraw.Length; count--, i += size)
            {
                string state = CodeStateAt(i);
                if (state != null)
                    list.Add(new MILCode { Value = SAECode(dataraw[i], dataraw[i + 1]), State = state, Group = MILGroup });
            }
        }

        /// <summary>Bytes per code: 3 when a status byte follows the code.</summary>
        protected virtual int RecordSize
        {
            get { return RawReplyMarker == 0x57 || RawReplyMarker == 0x58 ? 3 : 2; }
        }

        /// <summary>State of the code whose record starts at i; null leaves the code out.</summary>
        protected virtual string CodeStateAt(int i)
        {
            return CodeState;
        }

        /// <summary>Two code bytes as SAE J2012 text: 0x01, 0x33 gives P0133.</summary>
        public static string SAECode(byte code0, byte code1)
        {
            return OBDErrorChar(code0) + ToChar((code0 >> 4) & 0x03) + ToChar(code0 & 0x0F)
                + ToChar(code1 >> 4) + ToChar(code1 & 0x0F);
        }

        /// <summary>The system letter of the top two bits: P, C, B or U.</summary>
        public static string OBDErrorChar(int code0)
        {
            return "PCBU"[(code0 >> 6) & 0x03].ToString();
        }

        /// <summary>A nibble as its hex digit.</summary>
        public static char ToChar(int nibble)
        {
            return "0123456789ABCDEF"[nibble & 0x0F];
        }
    }
}
