using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// KWP2000 fault codes by status (services 18 and 17): after the reply marker comes the number
    /// of codes, then per code two SAE code bytes and its status byte (bit 7 warning lamp, bits 5-6
    /// storage state, bits 0-3 fault symptom). FilterStatus picks the codes shown; this one shows
    /// those stored or lighting the lamp, and KWPPMILSensor the pending ones.
    /// </summary>
    public class KWPMILSensor : MILSensor
    {
        public KWPMILSensor()
            : base()
        {
            RawCommand = "1800FF00";
            ID = "KWP." + Name;
        }

        protected virtual bool FilterStatus(byte status)
        {
            return (status & 0xE0) != 0;
        }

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
                    for (i += 2; count > 0 && i + 2 < dataraw.Length; count--, i += 3)
                    {
                        byte status = dataraw[i + 2];
                        if (FilterStatus(status))
                            list.Add(new MILCode { Value = SAECode(dataraw[i], dataraw[i + 1]), State = ToState(status), Group = MILGroup });
                    }
                    mil_codes = list.ToArray();
                }
                return mil_codes;
            }
        }

        static string ToState(byte status)
        {
            return (status & 0x80) != 0 ? "MIL" : (status & 0x60) != 0 ? "Saved" : "Pending";
        }
    }
}
