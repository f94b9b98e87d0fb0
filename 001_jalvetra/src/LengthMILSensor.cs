using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Reads as many codes as the reply's count byte (after the marker) says: two SAE code bytes
    /// each, followed by a status byte on the KWP status services 17 and 18.
    /// </summary>
    public class LengthMILSensor : MILSensor
    {
        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    var list = new List<MILCode>();
                    int i = 0;
                    while (i < dataraw.Length && dataraw[i] != RawReplyMarker)
                        i++;
                    int count = i + 1 < dataraw.Length ? dataraw[i + 1] : 0;
                    int size = RawReplyMarker == 0x57 || RawReplyMarker == 0x58 ? 3 : 2;
                    for (i += 2; count > 0 && i + size <= dataraw.Length; count--, i += size)
                        list.Add(new MILCode { Value = SAECode(dataraw[i], dataraw[i + 1]), State = CodeState, Group = MILGroup });
                    mil_codes = list.ToArray();
                }
                return mil_codes;
            }
        }
    }
}
