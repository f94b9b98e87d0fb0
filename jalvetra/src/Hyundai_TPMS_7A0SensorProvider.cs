/*
 * Registers a TPMS parameter set, with its own StandardHeader and OBD2Header, as sensors in a
 * SensorRegistry. Activate uses the same flow as the SRS provider: build the list, create a sensor
 * per element, add the non-null ones with their locales, log nulls, and refuse a second call.
 * Apart from the numbered clear and MIL entries, only TireSensorID and TireSensor send raw
 * commands. Every per-wheel element has no rawcommand of its own and names one of those two as its
 * base.
 */
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class Hyundai_TPMS_7A0SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Hyundai_TPMS_7A0_onlySensorProvider passes this constant to ECUXMLSensorProvider before
        /// it runs its own list.
        /// </summary>
        public const string NAME = "Hyundai_TPMS_7A0.ecuxml";
        private bool isInitialized;


        public Hyundai_TPMS_7A0SensorProvider()
        {
            Namespace = "Hyundai_TPMS_7A0";
            // Unlike the SRS provider, this one sets both inherited header strings; each is a
            // semicolon-terminated sequence of command strings.
            StandardHeader = "ATSH7A0;1090;";
            OBD2Header = "ATSH7E0;";
            // Language code to display text; the Russian text is empty.
            Description = new Dictionary<string, string>() { { "en", "Hyundai TPMS(7A0)+OBD CAN" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Guards against adding the same sensors to the registry a second time.
            if (isInitialized) throw new System.Exception("Can't do double init");
            var parameters = GetAllParameterElements();
            foreach (var parameter in parameters)
            {
                // A null result only logs the element id; the remaining elements are still
                // processed.
                var sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // For the sixteen wheel value elements, langs holds one entry whose three-slot
                    // array is never filled, so their AddLocale call passes null in all three
                    // string positions.
                    foreach (var item in parameter.langs)
                    {
                        // This will define english and russian translations - but we don't want to define
                        // metric and imperial unit strings.
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            // Reached only when the whole loop completes without throwing.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call. Both base elements, TireSensorID and TireSensor, sit
        /// ahead of every element that names them, so bases are created and registered first.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var ret = new List<ECUXMLParameterElement>();
            // Reused for each block; ret keeps each reference, so overwriting the variable loses
            // nothing.
            ECUXMLParameterElement _currentParameterElement = null;

            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // HyundaiGroup sets only the default fields shared by all elements, with no
            // rawcommand, base or eval.
            ret.Add(_currentParameterElement);

            // TPMS1.ClearDTC
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS1.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The three ClearDTC entries differ only in id and rawcommand: eight hex digits here,
            // six in the next two.
            ret.Add(_currentParameterElement);

            // TPMS2.ClearDTC
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS2.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "144000",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ret.Add(_currentParameterElement);

            // TPMS3.ClearDTC
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS3.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // This ends the clear set; the MIL entries below reuse the same 1 to 3 numbering in
            // their ids.
            ret.Add(_currentParameterElement);

            // TPMS1.MIL
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS1.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190208",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "TPMS",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // All three MIL entries share clazz HyundaiTPMSMILSensor and milgroup TPMS; their
            // rawcommands differ only in the last digit pair: 08, 0D and 8D.
            ret.Add(_currentParameterElement);

            // TPMS2.MIL
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS2.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "19020D",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "TPMS",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ret.Add(_currentParameterElement);

            // TPMS3.MIL
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TPMS3.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "19028D",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "TPMS",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Milgroup TPMS is what sets these three apart from the SRS provider's MIL entry,
            // which names the same clazz.
            ret.Add(_currentParameterElement);

            // TireSensorID
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TireSensorID",
                command = 0,
                mode = 0,
                rawcommand = "22C002",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // command_length 3 equals the two-digit hex pairs in 22C002 (6 digits / 2 = 3), and
            // value holds the same count; the four ID elements below read from this one.
            ret.Add(_currentParameterElement);

            // ID_TireSensorLF
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "ID_TireSensorLF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump = true,
                replyoffset = 4,
                text_len = 4,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Marked is_dump, with TireSensorID as both raw and data base; a window of text_len 4
            // starting at replyoffset 4.
            ret.Add(_currentParameterElement);

            // ID_TireSensorRF
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "ID_TireSensorRF",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump = true,
                replyoffset = 8,
                text_len = 4,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Offset 8 = 4 + 4, so RF starts where LF's four-unit window ends and the windows do
            // not overlap.
            ret.Add(_currentParameterElement);

            // ID_TireSensorRR
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "ID_TireSensorRR",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump = true,
                replyoffset = 12,
                text_len = 4,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The ID windows run LF, RF, RR, LR rather than LF, RF, LR, RR; the value elements
            // below use the same wheel order, so keep both in step.
            ret.Add(_currentParameterElement);

            // ID_TireSensorLR
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "ID_TireSensorLR",
                command = 0,
                mode = 0,
                basenameraw = "TireSensorID",
                basenamedata = "TireSensorID",
                is_dump = true,
                replyoffset = 16,
                text_len = 4,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // LR covers offsets 16 to 19, the last window; the next free offset in this pattern
            // would be 20.
            ret.Add(_currentParameterElement);

            // TireSensor
            _currentParameterElement = new ECUXMLParameterElement
            {
                id = "TireSensor",
                command = 0,
                mode = 0,
                rawcommand = "22C00B",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // A second request element; like TireSensorID it sets command_length and value to 3.
            // The sixteen wheel elements below have no rawcommand and no basenameraw, and name
            // this element only through basenamedata.
            ret.Add(_currentParameterElement);

			// TireSensorLF
            _currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(4)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// eval scales get(4) by 0.2, so a value of 150 gives 150 × 0.2 = 30 in units psi.
			ret.Add(_currentParameterElement);

			// TireSensorLFTemp
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLFTemp",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(5)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Subtracting 50 shifts the reading: get(5) of 75 yields 25 celsius, and any value
			// below 50 comes out negative.
			ret.Add(_currentParameterElement);

			// TireSensorLFStatus
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLFStatus",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(6)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Status passes get(6) through unchanged, with an empty units string.
			ret.Add(_currentParameterElement);

			// TireSensorLFBatteryLevel
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLFBatteryLevel",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(7)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// LF uses indices 4 to 7 in the order pressure, temperature, status, battery, and each
			// later wheel repeats that layout.
			ret.Add(_currentParameterElement);

			// TireSensorRF
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRF",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(8)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// RF starts at index 8. The base index is 4 × (position + 1), with LF 0, RF 1, RR 2
			// and LR 3: RF gives 4 × 2 = 8.
			ret.Add(_currentParameterElement);

			// TireSensorRFTemp
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRFTemp",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(9)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },

				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Same −50 shift as LF, applied at index 9 = RF base 8 + 1.
			ret.Add(_currentParameterElement);

			// TireSensorRFStatus
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRFStatus",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(10)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Status is always at base + 2: for RF, 8 + 2 = 10.
			ret.Add(_currentParameterElement);

			// TireSensorRFBatteryLevel
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRFBatteryLevel",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(11)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Battery level is always at base + 3: for RF, 8 + 3 = 11.
			ret.Add(_currentParameterElement);

			// TireSensorRR
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(12)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// RR takes base 12 = 4 × 3, ahead of LR, matching the order of the ID windows above.
			ret.Add(_currentParameterElement);

			// TireSensorRRTemp
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRRTemp",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(13)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// RR temperature at 12 + 1 = 13; for example, 60 gives 10 celsius.
			ret.Add(_currentParameterElement);

			// TireSensorRRStatus
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRRStatus",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(14)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			ret.Add(_currentParameterElement);

			// TireSensorRRBatteryLevel
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorRRBatteryLevel",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(15)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// RR's four indices end at 15, so the next wheel begins at 16.
			ret.Add(_currentParameterElement);

			// TireSensorLR
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLR",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(16)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "psi",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// LR is last with base 16 = 4 × 4; for example, get(16) of 140 gives 28 psi.
			ret.Add(_currentParameterElement);

			// TireSensorLRTemp
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLRTemp",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(17)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			ret.Add(_currentParameterElement);

			// TireSensorLRStatus
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLRStatus",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(18)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// LR status at 16 + 2 = 18.
			ret.Add(_currentParameterElement);

			// TireSensorLRBatteryLevel
			_currentParameterElement = new ECUXMLParameterElement
			{
				id = "TireSensorLRBatteryLevel",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				eval = "get(19)",
				langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Index 19 is the highest get() index used by any element here.
			ret.Add(_currentParameterElement);

			// Returns 29 elements: HyundaiGroup, three clear, three MIL, TireSensorID with four ID
			// windows, and TireSensor with sixteen wheel values.
			return ret;
        }
    }
}
