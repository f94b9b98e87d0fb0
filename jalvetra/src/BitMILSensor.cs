/*
 * Reads a raw reply as bit flags: the bytes after the reply marker and the echoed command are
 * treated as bitmaps, and each set bit becomes one MILCode tagged with MILGroup.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public class BitMILSensor : MILSensor
    {
        public BitMILSensor() { Name = "BitMIL"; }

        public override string[] MILValue => MILValueFromCodes();

        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    List<MILCode> codes = new List<MILCode>();

                    // group counts payload bytes so every bit gets its own index; if no marker is
                    // found, i lands past the end and the list stays empty.
                    int i = 0, group = 0;
                    while (i < dataraw.Length && dataraw[i] != RawReplyMarker) i++;
                    i += RawCommandLength;

                    while (i < dataraw.Length)
                    {
                        var data = dataraw[i];
                        i++;

                        for (var c = 0; c < 8; c++)
                        {
                            var bit = (data >> c) & 1;
                            if (bit == 0) continue;

                            // The index is the bit number plus eight per earlier byte; for
                            // example, byte 0x05 in group 1 sets bits 0 and 2, giving "08" and
                            // "0A".
                            var code = ((c + (group * 8))).ToString("X2");
                            var dtc = "R" + RawCommand + code;
                            var milcode = new MILCode() { Value = dtc, Group = MILGroup };
                            codes.Add(milcode);
                        }

                        group++;
                    }

                    mil_codes = codes.ToArray();
                }

                return mil_codes;
            }
        }
    }
}
