/*
 * Decodes diagnostic trouble codes from raw ECU replies into MILCode objects for several vehicle
 * systems. Each parser scans the inherited dataraw buffer up to the first RawReplyMarker byte,
 * skips RawCommandLength bytes, then reads fixed-size records. It drops all-zero records and turns
 * each remaining nibble into a character through MILSensor.ToChar. Parsing runs only while
 * mil_value is null and dataraw is set, and the result is stored in mil_codes; MILValue builds its
 * strings from these codes. The two KWP subclasses change only their names and which status bytes
 * FilterStatus accepts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace jalvetra
{
    public class HyundaiTPMSMILSensor : MILSensor
    {
        public HyundaiTPMSMILSensor()
            : base()
        {
            this.RawCommand = "190208"; // UDS command
            this.Name = "MIL";
            this.ID = "HyundaiTPMS." + Name;
            this.MILGroup = "HyundaiTPMS";
        }

        public override string[] MILValue
        {
            get { return MILValueFromCodes(); }
        }


        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    List<MILCode> list = new List<MILCode>();

                    int i = 0;

                    // Find reply start
                    while (i < dataraw.Length && dataraw[i] != this.RawReplyMarker)
                        i++;
                    // When no marker byte is found, i already sits at the array end, so the record
                    // loop reads nothing.
                    i += this.RawCommandLength;

                    // Each record needs bytes i to i+3, so a trailing partial record is ignored.
                    // Example: with Length 10 and data starting at 2, records at 2 and 6 are read
                    // (6+3=9), then i=10 stops the loop.
                    while (i < dataraw.Length - 3)
                    {
                        byte code0 = dataraw[i];
                        byte code1 = dataraw[i + 1];
                        byte code2 = dataraw[i + 2];
                        byte dtc_status = dataraw[i + 3]; // ISO14230-3:2019, D.9

                        i += 4;

                        // NULL
                        if (code0 == 0 && code1 == 0)
                            continue;


                        // DTC format SAE J2012-DA_202109
                        // 0x80, 0xPS, 0xCC, 0xYY

                        string c =  MILSensor.OBDErrorChar(code0);
                        // After the OBDErrorChar prefix, bits 5-4 of code0 give one digit, then
                        // the low nibble of code0 and both nibbles of code1 and code2 follow.
                        // Example: 0x12 0x34 0x56 yields ToChar of 1, 2, 3, 4, 5, 6.
                        c += MILSensor.ToChar((code0 >> 4) & 0x03).ToString();
                        c += MILSensor.ToChar(code0 & 0x0F).ToString();
                        c += MILSensor.ToChar((code1 >> 4) & 0x0F).ToString();
                        c += MILSensor.ToChar(code1 & 0x0F).ToString();
                        c += MILSensor.ToChar((code2 >> 4) & 0x0F).ToString();
                        c += MILSensor.ToChar(code2 & 0x0F).ToString();


                        MILCode mc = new MILCode
                        {
                            Value = c,
                            State = ToState(dtc_status),
                            Group = this.MILGroup
                        };

                        list.Add(mc);
                    }

                    mil_codes = list.ToArray();

                }

                return mil_codes;
            }
        }

        /// <summary>
        /// Receives the raw status byte. Values below 9 give History, and 9 and above give MIL,
        /// e.g. 0x08 gives History while 0x09 and 0x2F give MIL. Subclasses may override the
        /// mapping.
        /// </summary>
        public virtual string ToState(int statec)
        {
            if (statec < 9)
                return "History";

            return "MIL";
        }
    }

    /// <summary>
    /// Reads one byte per code with no status byte.
    /// </summary>
    public class SubaruTPMSMILSensor : MILSensor
    {
        public SubaruTPMSMILSensor()
            : base()
        {
            this.RawCommand = "17FE";
            this.Name = "MIL";
            this.ID = "SubaruTPMS." + Name;
            this.MILGroup = "SubaruTPMS";
        }

        public override string[] MILValue
        {
            get { return MILValueFromCodes(); }
        }


        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    List<MILCode> list = new List<MILCode>();

                    int i = 0;

                    // Find reply start
                    while (i < dataraw.Length && dataraw[i] != this.RawReplyMarker)
                        i++;
                    i += this.RawCommandLength;

                    // Every remaining byte is a full record, so no partial record can occur. Zero
                    // bytes are skipped. Example: 0x4A becomes ToChar(4) followed by ToChar(10).
                    while (i < dataraw.Length)
                    {
                        byte code1 = dataraw[i++];

                        // NULL
                        if (code1 == 0)
                            continue;

                        string c = "";
                        c += MILSensor.ToChar((code1 >> 4) & 0x0F).ToString();
                        c += MILSensor.ToChar(code1 & 0x0F).ToString();


                        MILCode mc = new MILCode
                        {
                            Value = c,
                            State = ToState(),
                            Group = this.MILGroup
                        };

                        list.Add(mc);
                    }

                    mil_codes = list.ToArray();

                }

                return mil_codes;
            }
        }

        /// <summary>
        /// All Subaru codes are reported as MIL because the reply carries no status.
        /// </summary>
        public virtual string ToState()
        {
            return "MIL";
        }
    }


    /// <summary>
    /// Same as KWPMILSensor, but under the name PMIL with a wider status filter.
    /// </summary>
    public class KWPPMILSensor : KWPMILSensor
    {
        public KWPPMILSensor()
            : base()
        {
            this.Name = "PMIL";
            this.ID = "KWP." + Name;
        }

        // Status filter that also lets pending codes through
        protected override bool FilterStatus(byte status)
        {
            // Passes when any of the low four bits is set and bits 7-5 are clear; bit 4 is
            // ignored. Examples: 0x04 and 0x14 pass, 0x10 fails, and 0x84 fails because bit 7 is
            // set.
            return (status & 0x0F) != 0 // 0xF == 0x8 | 0x4 | 0x2 | 0x1
                && (status & 0xE0) == 0;
        }
    }

    public class NissanMILSensor : KWPMILSensor
    {
        /// <summary>
        /// Uses its own request and accepts every status byte.
        /// </summary>
        public NissanMILSensor() : base()
        {
            Name = "MIL";
            ID = "Nissan." + Name;
            RawCommand = "A3";
        }

        protected override bool FilterStatus(byte status)
        {
            // Accepts every status byte, so no code is filtered out by status.
            return true;
        }
    }
    /// <summary>
    /// Parses two-byte records into codes prefixed HFM-. Only Name is set here; ID, MILGroup and
    /// RawCommand stay as the base class leaves them.
    /// </summary>
    public class HFMMILSensor : MILSensor
	{
		public HFMMILSensor() : base()
		{
			this.Name = "MIL";
		}

		public override string[] MILValue
		{
			get { return MILValueFromCodes(); }
		}


        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    List<MILCode> list = new List<MILCode>();

                    int i = 0;

                    // Find reply start
                    while (i < dataraw.Length && dataraw[i] != this.RawReplyMarker)
                        i++;
                    i += this.RawCommandLength;

                    // The bound keeps i + 1 inside the array, so every two-byte record of a short
                    // reply is read.
                    while (i < dataraw.Length - 1)
                    {
                        // Called before each record so a repeated reply marker in a multi-frame
                        // reply can move i past it; the bound is checked again after it.
                        CheckReplyMarker(ref i);
                        if (i >= dataraw.Length - 1) break;

                        byte code1 = dataraw[i];
                        byte code2 = dataraw[i + 1];

                        i += 2;

                        // NULL
                        if (code1 == 0 && code2 == 0)
                            continue;

                        // Only the low nibble of code1 is used, so 0x12 0x34 gives HFM- followed
                        // by ToChar of 2, 3, 4; the high nibble 1 is dropped.
                        string c =  "HFM-";
                        c += MILSensor.ToChar(code1 & 0x0F).ToString();
                        c += MILSensor.ToChar((code2 >> 4) & 0x0F).ToString();
                        c += MILSensor.ToChar(code2 & 0x0F).ToString();
 

                        // Every record is marked Saved, since this format carries no status byte.
                        MILCode mc = new MILCode
                        {
                            Value = c,
                            State = "Saved",
                            Group = this.MILGroup
                        };

                        list.Add(mc);

                    }

                    mil_codes = list.ToArray();

                }

                return mil_codes;
            }
        }
    }
    /// <summary>
    /// Same two-byte record layout as HFMMILSensor, with the prefix PMS-.
    /// </summary>
    public class PMSMILSensor : MILSensor // FIAT PMS Powernet Management System
    {
        public PMSMILSensor() : base()
        {
            this.Name = "MIL";
        }

        public override string[] MILValue
        {
            get { return MILValueFromCodes(); }
        }

        public override MILCode[] MILCodes
        {
            get
            {
                if (mil_value == null && dataraw != null)
                {
                    List<MILCode> list = new List<MILCode>();

                    int i = 0;

                    // Find reply start
                    while (i < dataraw.Length && dataraw[i] != this.RawReplyMarker)
                        i++;
                    i += this.RawCommandLength;

                    // As in the HFM parser, CheckReplyMarker may move i past a repeated marker,
                    // and the recheck keeps i + 1 inside the array.
                    while (i < dataraw.Length - 1)
                    {
                        CheckReplyMarker(ref i);
                        if (i >= dataraw.Length - 1) break;

                        byte code1 = dataraw[i];
                        byte code2 = dataraw[i + 1];

                        i += 2;

                        // NULL
                        if (code1 == 0 && code2 == 0)
                            continue;

                        // Example: 0xA7 0x0F gives PMS- followed by ToChar of 7, 0, 15; the high
                        // nibble of code1 is not used.
                        string c = "PMS-";
                        c += MILSensor.ToChar(code1 & 0x0F).ToString();
                        c += MILSensor.ToChar((code2 >> 4) & 0x0F).ToString();
                        c += MILSensor.ToChar(code2 & 0x0F).ToString();


                        MILCode mc = new MILCode
                        {
                            Value = c,
                            State = "Saved",
                            Group = this.MILGroup
                        };

                        list.Add(mc);
                    }

                    mil_codes = list.ToArray();

                }

                return mil_codes;
            }
        }
    }
}
