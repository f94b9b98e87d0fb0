using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Reads as many codes as the reply's count byte (after the marker) says: two SAE code bytes
    /// each, followed by a status byte on the KWP status services 17 and 18.
    /// </summary>
    public class LengthMILSensor : MILSensor
    {
        protected override void ReadCodes(List<MILCode> list, int i)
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
    }
}
