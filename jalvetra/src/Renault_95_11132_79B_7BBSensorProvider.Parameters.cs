/*
 * Builds the complete parameter table for this sensor provider as a flat list of
 * ECUXMLParameterElement objects, in three linked layers. Request entries carry a rawcommand hex
 * string and a command_length. Value entries name a request by id through basenamedata and pull a
 * number out of its reply with an eval expression. Flag entries name a value entry by id through
 * basename and pick bits from it with bit or bitwidth. Entries refer to each other only by id
 * strings, so changing an id means updating every entry that names it. Each call builds a fresh
 * list and holds no state between calls.
 */
using System.Collections.Generic;

using jalvetra;

namespace jalvetra
{
	public partial class Renault_95_11132_79B_7BBSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Returns the whole table in one list. Entries are added strictly in source order, and the
		/// returned list keeps that order. Many value entries come before the Core_ request entries
		/// they name, so the links between entries work by id strings and not by position. Nothing
		/// is filtered or checked here: any id or expression typo is passed through as written.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			// Collects every element as it is built. Each element is created and then added right
			// away, so removing or moving an Add call changes both membership and order in the
			// returned list.
			List<ECUXMLParameterElement> xpe = new List<ECUXMLParameterElement>();

			// Bare entry with no rawcommand, no basenamedata, no eval and no labels. Apart from
			// its id, it holds only the fields shared by every element in this list: command and
			// mode 0, replyoffset and text_len 0, command_length -1, scale 1, offset 0, bit and
			// bitwidth -1.
			ECUXMLParameterElement rge = new ECUXMLParameterElement { id = "RenaultGroup", command = 0x00, mode = 0x00, replyoffset = 0x00, text_len = 0x00, command_length = -1, scale = 1.000000, offset = 0.000000, bit = -1, bitwidth = -1 };
			// The group entry goes first, so it is the first element of the returned list.
			xpe.Add(rge);
			// The only entry in this list that sets clazz and milgroup. It sends its own
			// rawcommand directly instead of naming a request entry. command_length stays -1 here,
			// unlike the Core_ request entries further down, which set it to the byte count of
			// their rawcommand.
			ECUXMLParameterElement mal = new ECUXMLParameterElement { id = "95.2.MIL", command = 0x00, mode = 0x00, clazz = "RenaultMILSensor", rawcommand = "1902AF", replyoffset = 0x00, text_len = 0x00, command_length = -1, milgroup="Renault_95_11132", scale = 1.000000, offset = 0.000000, bit = -1, bitwidth = -1 };
			xpe.Add(mal);
			// Carries a four-byte rawcommand but no eval, units or labels, and command_length is
			// -1. It is an action entry that is not read back through basenamedata by any other
			// element here.
			ECUXMLParameterElement ctd = new ECUXMLParameterElement { id = "95.2.ClearDTC", command = 0x00, mode = 0x00, rawcommand = "14FFFFFF", replyoffset = 0x00, text_len = 0x00, command_length = -1, scale = 1.000000, offset = 0.000000, bit = -1, bitwidth = -1 };
			xpe.Add(ctd);
			// Cell voltage entries read 16-bit values from the Core_95_2141 request. The eval
			// argument steps by 2 from cell to cell, so cell n (for n from 1 to 62) uses
			// get_word(2*(n-1)). For cell 1 that is get_word(0). Units are mV, and no conversion
			// factor appears in eval, so the raw word is reported as millivolts.
			ECUXMLParameterElement bcv1 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 1", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			// Adding right after construction keeps list order identical to source order, which is
			// cell 1 first in this block.
			xpe.Add(bcv1);
			// Cell 2 follows the 2*(n-1) rule: 2*(2-1) = 2, so it reads get_word(2), directly
			// after cell 1's word with no gap between them.
			ECUXMLParameterElement bcv2 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(2)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 2", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			// If a cell is inserted between existing ones, every later Add in this run still works
			// on its own, because each element is independent. Only the eval offsets tie the cells
			// to positions in the reply.
			xpe.Add(bcv2);
			// Cell 3 reads get_word(4), since 2*(3-1) = 4. The langs dictionary keeps the default
			// English label under the empty-string key and a Russian label under "ru". The second
			// and third array slots are left null.
			ECUXMLParameterElement bcv3 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(4)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 3", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv3);
			// Cell 4 reads get_word(6). The entry directly after this one breaks the run of cell
			// voltages, so the cell numbering in the list is not contiguous.
			ECUXMLParameterElement bcv4 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(6)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 4", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv4);
			// Mileage since the last fault appearance reads from the Core_95_190680 request. It
			// combines three single bytes, with get(4) the most significant. For example, bytes
			// 0x01, 0x02 and 0x03 give 1*65536 + 2*256 + 3 = 66051 km. The largest possible result
			// is 255*65536 + 255*256 + 255 = 16777215.
			ECUXMLParameterElement mseflm = new ECUXMLParameterElement
			{
				id = "Mileage_since_last_appearance_of_fault",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_190680",
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Mileage since last appearance of fault", null, null },
					["ru"] = new string[] { "Пробег а/м при последнем появл. неиспр.", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "km",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			// This entry is placed between cell 4 and cell 5. Code that relies on list position to
			// find cell voltages would find this mileage entry in between.
			xpe.Add(mseflm);
			// Cell 5 resumes the voltage run at get_word(8), which is 2*(5-1). Nothing depends on
			// the mileage entry in between, because every element reads its own offset from its
			// own named request.
			ECUXMLParameterElement bcv5 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_5",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(8)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 5", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv5);
			// Cell 6 reads get_word(10). All voltage cells up to number 62 name the same
			// Core_95_2141 request, so one reply of that request serves all of them.
			ECUXMLParameterElement bcv6 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_6",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(10)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 6", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv6);
			// Cell 7 reads get_word(12), continuing the step of 2 per cell.
			ECUXMLParameterElement bcv7 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_7",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(12)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 7", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 7", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv7);
			// Cell 8 reads get_word(14). Every voltage entry keeps bit and bitwidth at -1, so it
			// reports the whole word rather than selected bits.
			ECUXMLParameterElement bcv8 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_8",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(14)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 8", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 8", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv8);
			// Cell 9 reads get_word(16).
			ECUXMLParameterElement bcv9 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_9",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(16)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 9", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 9", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv9);
			// Cell 10 reads get_word(18): 2*(10-1) = 18. If an offset is edited, check that it
			// stays even and matches its cell number, or two cells will report overlapping data.
			ECUXMLParameterElement bcv10 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_10",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(18)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 10", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 10", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv10);
			// Cell 11 reads get_word(20).
			ECUXMLParameterElement bcv11 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_11",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(20)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 11", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 11", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv11);
			// Cell 12 reads get_word(22).
			ECUXMLParameterElement bcv12 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_12",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(22)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 12", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 12", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv12);
			// Cell 13 reads get_word(24).
			ECUXMLParameterElement bcv13 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_13",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(24)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 13", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 13", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv13);
			ECUXMLParameterElement bcv14 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_14",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(26)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 14", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 14", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv14);
			// Cell 15 reads get_word(28).
			ECUXMLParameterElement bcv15 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_15",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(28)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 15", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 15", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv15);
			ECUXMLParameterElement bcv16 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_16",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(30)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 16", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 16", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv16);
			// Cell 17 reads get_word(32).
			ECUXMLParameterElement bcv17 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_17",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(32)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 17", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 17", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv17);
			ECUXMLParameterElement bcv18 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_18",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(34)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 18", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 18", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv18);
			// Cell 19 reads get_word(36).
			ECUXMLParameterElement bcv19 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_19",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(36)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 19", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 19", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv19);
			ECUXMLParameterElement bcv20 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_20",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(38)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 20", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 20", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv20);
			// Cell 21 reads get_word(40): 2*(21-1) = 40.
			ECUXMLParameterElement bcv21 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_21",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(40)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 21", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 21", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv21);
			ECUXMLParameterElement bcv22 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_22",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(42)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 22", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 22", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv22);
			// Cell 23 reads get_word(44).
			ECUXMLParameterElement bcv23 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_23",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(44)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 23", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 23", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv23);
			ECUXMLParameterElement bcv24 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_24",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(46)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 24", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 24", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv24);
			// Cell 25 reads get_word(48).
			ECUXMLParameterElement bcv25 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_25",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(48)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 25", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 25", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv25);
			ECUXMLParameterElement bcv26 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_26",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(50)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 26", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 26", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv26);
			// Cell 27 reads get_word(52).
			ECUXMLParameterElement bcv27 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_27",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(52)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 27", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 27", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv27);
			ECUXMLParameterElement bcv28 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_28",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(54)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 28", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 28", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv28);
			// Cell 29 reads get_word(56).
			ECUXMLParameterElement bcv29 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_29",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(56)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 29", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 29", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv29);
			ECUXMLParameterElement bcv30 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_30",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(58)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 30", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 30", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv30);
			// Cell 31 reads get_word(60). The same formula still holds this deep into the run:
			// 2*(31-1) = 60.
			ECUXMLParameterElement bcv31 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_31",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(60)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 31", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 31", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv31);
			ECUXMLParameterElement bcv32 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_32",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(62)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 32", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 32", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv32);
			// Cell 33 reads get_word(64).
			ECUXMLParameterElement bcv33 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_33",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(64)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 33", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 33", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv33);
			ECUXMLParameterElement bcv34 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_34",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(66)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 34", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 34", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv34);
			// Cell 35 reads get_word(68).
			ECUXMLParameterElement bcv35 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_35",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(68)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 35", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 35", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv35);
			ECUXMLParameterElement bcv36 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_36",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(70)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 36", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 36", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv36);
			// Cell 37 reads get_word(72).
			ECUXMLParameterElement bcv37 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_37",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(72)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 37", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 37", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv37);
			ECUXMLParameterElement bcv38 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_38",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(74)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 38", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 38", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv38);
			// Cell 39 reads get_word(76).
			ECUXMLParameterElement bcv39 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_39",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(76)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 39", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 39", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv39);
			ECUXMLParameterElement bcv40 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_40",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(78)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 40", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 40", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv40);
			// Cell 41 reads get_word(80).
			ECUXMLParameterElement bcv41 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_41",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(80)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 41", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 41", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv41);
			ECUXMLParameterElement bcv42 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_42",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(82)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 42", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 42", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv42);
			// Cell 43 reads get_word(84).
			ECUXMLParameterElement bcv43 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_43",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(84)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 43", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 43", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv43);
			// Cell 44 reads get_word(86). After this entry the list switches to module
			// temperatures before returning to cell 45.
			ECUXMLParameterElement bcv44 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_44",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(86)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 44", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 44", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv44);
			// Module temperatures read single bytes from the Core_95_2104 request. The byte goes
			// through to_signed and then has 40 subtracted. For example, if to_signed yields 65,
			// the result is 25 celsius. Module n (for n from 1 to 24) uses get(2 + 3*(n-1)), so
			// module 1 reads byte 2.
			ECUXMLParameterElement bltv1 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(2))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 1", null, null },
					["ru"] = new string[] { "Температура модуля 1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv1);
			// Module 2 reads get(5), which is 2 + 3*1. The step between modules is 3, not 1, so
			// the bytes between the module temperature bytes are not read by these entries.
			ECUXMLParameterElement bltv2 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(5))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 2", null, null },
					["ru"] = new string[] { "Температура модуля 2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv2);
			// Module 3 reads get(8), which is 2 + 3*2.
			ECUXMLParameterElement bltv3 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(8))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 3", null, null },
					["ru"] = new string[] { "Температура модуля 3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv3);
			// Module 4 reads get(11), which is 2 + 3*3. Modules 5 to 12 follow after the second
			// block of cell voltages.
			ECUXMLParameterElement bltv4 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(11))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 4", null, null },
					["ru"] = new string[] { "Температура модуля 4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv4);
			// Cell 45 resumes the Core_95_2141 run at get_word(88), which is 2*(45-1). The module
			// temperatures placed in between name a different request and do not affect these
			// offsets.
			ECUXMLParameterElement bcv45 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_45",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(88)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 45", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 45", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv45);
			// Cell 46 reads get_word(90).
			ECUXMLParameterElement bcv46 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_46",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(90)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 46", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 46", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv46);
			ECUXMLParameterElement bcv47 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_47",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(92)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 47", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 47", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv47);
			// Cell 48 reads get_word(94).
			ECUXMLParameterElement bcv48 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_48",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(94)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 48", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 48", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv48);
			ECUXMLParameterElement bcv49 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_49",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(96)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 49", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 49", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv49);
			// Cell 50 reads get_word(98).
			ECUXMLParameterElement bcv50 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_50",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(98)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 50", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 50", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv50);
			ECUXMLParameterElement bcv51 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_51",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(100)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 51", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 51", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv51);
			// Cell 52 reads get_word(102).
			ECUXMLParameterElement bcv52 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_52",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(102)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 52", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 52", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv52);
			ECUXMLParameterElement bcv53 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_53",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(104)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 53", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 53", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv53);
			// Cell 54 reads get_word(106).
			ECUXMLParameterElement bcv54 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_54",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(106)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 54", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 54", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv54);
			ECUXMLParameterElement bcv55 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_55",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(108)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 55", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 55", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv55);
			// Cell 56 reads get_word(110).
			ECUXMLParameterElement bcv56 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_56",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(110)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 56", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 56", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv56);
			ECUXMLParameterElement bcv57 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_57",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(112)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 57", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 57", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv57);
			// Cell 58 reads get_word(114).
			ECUXMLParameterElement bcv58 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_58",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(114)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 58", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 58", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv58);
			ECUXMLParameterElement bcv59 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_59",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(116)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 59", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 59", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv59);
			// Cell 60 reads get_word(118).
			ECUXMLParameterElement bcv60 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_60",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(118)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 60", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 60", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv60);
			ECUXMLParameterElement bcv61 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_61",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(120)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 61", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 61", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv61);
			// Cell 62 reads get_word(122), the highest offset taken from Core_95_2141: 2*(62-1) =
			// 122. The next cell reads from a different request.
			ECUXMLParameterElement bcv62 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_62",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2141",
				eval = "get_word(122)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 62", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 62", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv62);
			// From cell 63 on, voltages come from the Core_95_2142 request, and the offset starts
			// again at 0. Cell n (for n from 63 to 96) uses get_word(2*(n-63)), so cell 63 reads
			// get_word(0).
			ECUXMLParameterElement bcv63 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_63",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 63", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 63", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv63);
			// Cell 64 reads get_word(2) from Core_95_2142, which is 2*(64-63).
			ECUXMLParameterElement bcv64 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_64",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(2)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 64", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 64", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv64);
			ECUXMLParameterElement bcv65 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_65",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(4)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 65", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 65", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv65);
			// Cell 66 reads get_word(6).
			ECUXMLParameterElement bcv66 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_66",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(6)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 66", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 66", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv66);
			ECUXMLParameterElement bcv67 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_67",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(8)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 67", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 67", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv67);
			// Cell 68 reads get_word(10).
			ECUXMLParameterElement bcv68 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_68",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(10)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 68", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 68", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv68);
			ECUXMLParameterElement bcv69 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_69",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(12)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 69", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 69", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv69);
			// Cell 70 reads get_word(14).
			ECUXMLParameterElement bcv70 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_70",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(14)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 70", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 70", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv70);
			ECUXMLParameterElement bcv71 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_71",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(16)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 71", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 71", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv71);
			// Cell 72 reads get_word(18).
			ECUXMLParameterElement bcv72 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_72",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(18)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 72", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 72", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv72);
			ECUXMLParameterElement bcv73 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_73",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(20)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 73", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 73", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv73);
			// Cell 74 reads get_word(22).
			ECUXMLParameterElement bcv74 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_74",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(22)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 74", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 74", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv74);
			ECUXMLParameterElement bcv75 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_75",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(24)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 75", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 75", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv75);
			// Cell 76 reads get_word(26).
			ECUXMLParameterElement bcv76 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_76",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(26)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 76", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 76", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv76);
			ECUXMLParameterElement bcv77 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_77",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(28)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 77", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 77", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv77);
			// Cell 78 reads get_word(30).
			ECUXMLParameterElement bcv78 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_78",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(30)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 78", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 78", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv78);
			ECUXMLParameterElement bcv79 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_79",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(32)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 79", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 79", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv79);
			// Cell 80 reads get_word(34): 2*(80-63) = 34.
			ECUXMLParameterElement bcv80 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_80",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(34)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 80", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 80", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv80);
			ECUXMLParameterElement bcv81 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_81",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(36)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 81", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 81", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv81);
			// Cell 82 reads get_word(38).
			ECUXMLParameterElement bcv82 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_82",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(38)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 82", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 82", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv82);
			ECUXMLParameterElement bcv83 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_83",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(40)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 83", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 83", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv83);
			// Cell 84 reads get_word(42).
			ECUXMLParameterElement bcv84 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_84",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(42)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 84", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 84", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv84);
			ECUXMLParameterElement bcv85 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_85",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(44)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 85", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 85", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv85);
			// Cell 86 reads get_word(46).
			ECUXMLParameterElement bcv86 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_86",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(46)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 86", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 86", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv86);
			ECUXMLParameterElement bcv87 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_87",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(48)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 87", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 87", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv87);
			// Cell 88 reads get_word(50).
			ECUXMLParameterElement bcv88 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_88",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(50)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 88", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 88", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv88);
			ECUXMLParameterElement bcv89 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_89",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(52)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 89", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 89", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv89);
			// Cell 90 reads get_word(54).
			ECUXMLParameterElement bcv90 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_90",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(54)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 90", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 90", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv90);
			ECUXMLParameterElement bcv91 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_91",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(56)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 91", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 91", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv91);
			// Cell 92 reads get_word(58).
			ECUXMLParameterElement bcv92 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_92",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(58)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 92", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 92", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv92);
			ECUXMLParameterElement bcv93 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_93",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(60)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 93", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 93", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv93);
			// Cell 94 reads get_word(62).
			ECUXMLParameterElement bcv94 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_94",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(62)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 94", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 94", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv94);
			ECUXMLParameterElement bcv95 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_95",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(64)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 95", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 95", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv95);
			// Cell 96, the last cell entry, reads get_word(66) from Core_95_2142. The traction
			// battery voltage entries further down read get_word(68) and get_word(70) from the
			// same request, directly after this word.
			ECUXMLParameterElement bcv96 = new ECUXMLParameterElement
			{
				id = "Battery_cell_voltage_no_96",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "get_word(66)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Battery cell voltage no. 96", null, null },
					["ru"] = new string[] { "Напряжение гальв. элемента тяг. бат. № 96", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "mV",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bcv96);
			// Module 5 reads get(14), which is 2 + 3*4. It keeps the to_signed minus 40 conversion
			// used by modules 1 to 4.
			ECUXMLParameterElement bltv5 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_5",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(14))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 5", null, null },
					["ru"] = new string[] { "Температура модуля 5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv5);
			// Module 6 reads get(17), which is 2 + 3*5.
			ECUXMLParameterElement bltv6 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_6",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(17))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 6", null, null },
					["ru"] = new string[] { "Температура модуля 6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv6);
			// Module 7 reads get(20).
			ECUXMLParameterElement bltv7 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_7",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(20))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 7", null, null },
					["ru"] = new string[] { "Температура модуля 7", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv7);
			// Module 8 reads get(23).
			ECUXMLParameterElement bltv8 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_8",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(23))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 8", null, null },
					["ru"] = new string[] { "Температура модуля 8", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv8);
			// Module 9 reads get(26).
			ECUXMLParameterElement bltv9 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_9",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(26))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 9", null, null },
					["ru"] = new string[] { "Температура модуля 9", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv9);
			// Module 10 reads get(29).
			ECUXMLParameterElement bltv10 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_10",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(29))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 10", null, null },
					["ru"] = new string[] { "Температура модуля 10", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv10);
			// Module 11 reads get(32).
			ECUXMLParameterElement bltv11 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_11",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(32))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 11", null, null },
					["ru"] = new string[] { "Температура модуля 11", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv11);
			// Module 12 reads get(35), which is 2 + 3*11. Modules 13 to 24 continue the same
			// sequence later in the list.
			ECUXMLParameterElement bltv12 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_12",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(35))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 12", null, null },
					["ru"] = new string[] { "Температура модуля 12", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv12);
			// Reads the raw word at argument 4 of the Core_95_2166 request, with no scaling and no
			// units. The "ru" label repeats the default text instead of giving a translation.
			ECUXMLParameterElement pp1 = new ECUXMLParameterElement
			{
				id = "Parametre_prive_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "get_word(4)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Parametre prive 1", null, null },
					["ru"] = new string[] { "Parametre prive 1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(pp1);
			// Reads the raw word at argument 6 of Core_95_2166. Together with the entry above,
			// these two entries give the words at 4 and 6 unchanged, with no conversion factor.
			ECUXMLParameterElement pp2 = new ECUXMLParameterElement
			{
				id = "Parametre_prive_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "get_word(6)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Parametre prive 2", null, null },
					["ru"] = new string[] { "Parametre prive 2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(pp2);
			// Caps the result at 100. If byte 7 of Core_95_2161 is above 0xC8 (200), the value is
			// 100. Otherwise it is half the byte. For example, 150 gives 75, 200 gives 100 through
			// 0.5*200, and 201 gives 100 through the cap.
			ECUXMLParameterElement tbc = new ECUXMLParameterElement
			{
				id = "Traction_battery_condition",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2161",
				eval = "(get(7)>0xC8)?(100):(0.5*get(7))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery condition", null, null },
					["ru"] = new string[] { "Состояние тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbc);
			// Reads a double word at argument 9 of Core_95_2161 as kilometres, with no sign
			// conversion and no scaling. The same id is used again near the end of the list by an
			// entry that reads a three-byte value from Core_95_190683.
			ECUXMLParameterElement tbtm = new ECUXMLParameterElement
			{
				id = "Traction_battery_total_mileage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2161",
				eval = "get_dword(9)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery total mileage", null, null },
					["ru"] = new string[] { "Общий пробег тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "km",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbtm);
			// Reads the double word at argument 13 of Core_95_2161, four past the mileage double
			// word at 9, so the two values sit directly next to each other in the reply. The unit
			// string is written "Kwh".
			ECUXMLParameterElement cecwd = new ECUXMLParameterElement
			{
				id = "Cumulative_energy_when_discharging",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2161",
				eval = "get_dword(13)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Cumulative energy when discharging", null, null },
					["ru"] = new string[] { "Кумулятивная энергия при разрядке", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "Kwh",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(cecwd);
			// Divides the word at argument 10 of Core_95_2166 by 60. The 1.0 factor makes the
			// expression a floating-point value before the division. For example, a word of 90
			// gives 90/60 = 1.5, reported as percent.
			ECUXMLParameterElement qdac = new ECUXMLParameterElement
			{
				id = "Quick-drop_ageing_counter",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "(1.0*get_word(10))/60",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Quick-drop ageing counter", null, null },
					["ru"] = new string[] { "Счетчик износа быстрой смены тяг. бат.", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(qdac);
			// Uses the same divide-by-60 form as the quick-drop counter, but on the word at
			// argument 8 of Core_95_2166. For example, 120 gives 2.0.
			ECUXMLParameterElement tbiac = new ECUXMLParameterElement
			{
				id = "Traction_battery_interlock_ageing_counter",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "(1.0*get_word(8))/60",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery interlock ageing counter", null, null },
					["ru"] = new string[] { "Счетчик блокировки тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbiac);
			// Scales the word at argument 22 of Core_95_2103 by 0.01 into percent. For example, a
			// word of 8450 gives 84.5.
			ECUXMLParameterElement tbch = new ECUXMLParameterElement
			{
				id = "Traction_battery_charge",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(22)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery charge", null, null },
					["ru"] = new string[] { "Зарядка тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbch);
			// Converts the double word at argument 34 of Core_95_2101 to signed before scaling, so
			// negative readings stay negative. The result is multiplied by 0.0001. For example, a
			// signed value of 125000 gives 12.5.
			ECUXMLParameterElement ai1405 = new ECUXMLParameterElement
			{
				id = "Additional_information_1405",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "0.0001*to_signed_dword(get_dword(34))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1405", null, null },
					["ru"] = new string[] { "Дополнительная информация 1405", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1405);
			// Reads the same byte 7 of Core_95_2161 as the traction battery condition entry, but
			// without the cap at 0xC8. A byte of 220 therefore gives 110 here, while the condition
			// entry gives 100.
			ECUXMLParameterElement ai1406 = new ECUXMLParameterElement
			{
				id = "Additional_information_1406",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2161",
				eval = "0.5*get(7)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1406", null, null },
					["ru"] = new string[] { "Дополнительная информация 1406", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1406);
			// Scales the word at argument 20 of Core_95_2101 by 0.01 into kW. For example, 1234
			// gives 12.34.
			ECUXMLParameterElement ai1407 = new ECUXMLParameterElement
			{
				id = "Additional_information_1407",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "0.01*get_word(20)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1407", null, null },
					["ru"] = new string[] { "Дополнительная информация 1407", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "kW",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1407);
			// Divides the word at argument 68 of Core_95_2142 by 100 to give volts. For example,
			// 36050 gives 360.5. This word comes right after cell 96's word at 66.
			ECUXMLParameterElement tbv1 = new ECUXMLParameterElement
			{
				id = "Traction_battery_voltage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "(1.0*(get_word(68)))/100",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery voltage", null, null },
					["ru"] = new string[] { "Напряжение тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbv1);
			// Shares its id and labels with the entry above but reads the word at argument 70
			// instead of 68, with the same divide-by-100 conversion.
			ECUXMLParameterElement tbv2 = new ECUXMLParameterElement
			{
				id = "Traction_battery_voltage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "(1.0*(get_word(70)))/100",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery voltage", null, null },
					["ru"] = new string[] { "Напряжение тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbv2);
			// Uses exactly the same request and expression as the entry above, the word at
			// argument 70 divided by 100, under a different id and label.
			ECUXMLParameterElement ai1414 = new ECUXMLParameterElement
			{
				id = "Additional_information_1414",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2142",
				eval = "(1.0*(get_word(70)))/100",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1414", null, null },
					["ru"] = new string[] { "Дополнительная информация 1414", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1414);
			// Multiplies the word at argument 43 of Core_95_2101 by 100 to give ohm. For example,
			// 25 gives 2500. The argument is odd, while other word reads from this request use
			// even arguments.
			ECUXMLParameterElement ai1411 = new ECUXMLParameterElement
			{
				id = "Additional_information_1411",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "100*get_word(43)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1411", null, null },
					["ru"] = new string[] { "Дополнительная информация 1411", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "ohm",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1411);
			// Applies the module temperature conversion to byte 73 of Core_95_2104, which is the
			// next byte after the module 24 area that ends at byte 71.
			ECUXMLParameterElement tbct1 = new ECUXMLParameterElement
			{
				id = "Traction_battery_compartment_temperature",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(73))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery compartment temperature", null, null },
					["ru"] = new string[] { "Температура полки под тяговую батарею", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbct1);
			// Uses the same to_signed minus 40 conversion on byte 72 of Core_95_2104, the byte
			// between the module 24 byte and the compartment temperature byte.
			ECUXMLParameterElement ai140f = new ECUXMLParameterElement
			{
				id = "Additional_information_140f",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(72))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 140f", null, null },
					["ru"] = new string[] { "Дополнительная информация 140f", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai140f);
			// Subtracts 40 from byte 74 of Core_95_2104 without to_signed, unlike its neighbours.
			// A raw byte of 200 gives 160 here.
			ECUXMLParameterElement ai140e = new ECUXMLParameterElement
			{
				id = "Additional_information_140e",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "get(74)-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 140e", null, null },
					["ru"] = new string[] { "Дополнительная информация 140e", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai140e);
			// Scales the word at argument 26 of Core_95_2101 by 0.01 into volts. For example, 1380
			// gives 13.8. Its langs entry has only the empty-string key with all three labels
			// null, so it has no display text.
			ECUXMLParameterElement cmv = new ECUXMLParameterElement
			{
				id = "ControlModuleVoltage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "0.01*get_word(26)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] {null, null, null}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(cmv);
			// Converts the word at argument 16 of Core_95_2101 to signed and reports it directly
			// in amperes, with no scaling.
			ECUXMLParameterElement ai140c = new ECUXMLParameterElement
			{
				id = "Additional_information_140c",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "to_signed_word(get_word(16))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 140c", null, null },
					["ru"] = new string[] { "Дополнительная информация 140c", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "A",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai140c);
			// The multiplication is done before the subtraction: the word at argument 2 is scaled
			// by 0.1 and then 5000 is taken away. For example, 60000 gives 6000 - 5000 = 1000 A,
			// and a word of 50000 gives 0.
			ECUXMLParameterElement ai140b = new ECUXMLParameterElement
			{
				id = "Additional_information_140b",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "0.1*get_word(2)-5000",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 140b", null, null },
					["ru"] = new string[] { "Дополнительная информация 140b", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "A",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai140b);
			// Converts the word at argument 18 of Core_95_2101 to signed and reports it with no
			// units and no scaling.
			ECUXMLParameterElement ai140a = new ECUXMLParameterElement
			{
				id = "Additional_information_140a",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "to_signed_word(get_word(18))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 140a", null, null },
					["ru"] = new string[] { "Дополнительная информация 140a", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai140a);
			// Subtracts 5000 from the word at argument 0 first and then divides by 10. For
			// example, 6000 gives (6000-5000)/10 = 100 A and 4000 gives -100 A. This is a
			// different ordering from the entry above, which scales before subtracting.
			ECUXMLParameterElement tbc2 = new ECUXMLParameterElement
			{
				id = "Traction_battery_current",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "(1.0*(get_word(0)-5000))/10",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery current", null, null },
					["ru"] = new string[] { "Ток тягового аккумулятора", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "A",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbc2);
			// Scales the word at argument 22 of Core_95_2101 by 0.01 into kW. It has the same form
			// as the entry for the word at 20, two positions earlier.
			ECUXMLParameterElement ai1408 = new ECUXMLParameterElement
			{
				id = "Additional_information_1408",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "0.01*get_word(22)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1408", null, null },
					["ru"] = new string[] { "Дополнительная информация 1408", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "kW",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1408);
			// Subtracts 2000 from the word at argument 19 of Core_95_2103 and then divides by 0.1,
			// which multiplies by 10. For example, a word of 2100 gives 100/0.1 = 1000 rpm. Its
			// labels are all null.
			ECUXMLParameterElement rpm = new ECUXMLParameterElement
			{
				id = "RPM",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "(1.0*(get_word(19)-2000))/0.1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] {null, null, null}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "rpm",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(rpm);
			// Scales the word at argument 10 of Core_95_2103 by 0.01 into volts. For example, 1250
			// gives 12.5.
			ECUXMLParameterElement ai1417 = new ECUXMLParameterElement
			{
				id = "Additional_information_1417",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(10)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1417", null, null },
					["ru"] = new string[] { "Дополнительная информация 1417", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1417);
			// Scales the word at argument 12 of Core_95_2103 by 0.01 into volts, directly after
			// the word used by the entry above.
			ECUXMLParameterElement ai1419 = new ECUXMLParameterElement
			{
				id = "Additional_information_1419",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(12)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1419", null, null },
					["ru"] = new string[] { "Дополнительная информация 1419", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1419);
			// Module 13 resumes the temperature sequence at get(38), which is 2 + 3*12.
			ECUXMLParameterElement bltv13 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_13",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(38))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 13", null, null },
					["ru"] = new string[] { "Температура модуля 13", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv13);
			ECUXMLParameterElement bltv14 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_14",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(41))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 14", null, null },
					["ru"] = new string[] { "Температура модуля 14", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv14);
			// Module 15 reads get(44).
			ECUXMLParameterElement bltv15 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_15",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(44))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 15", null, null },
					["ru"] = new string[] { "Температура модуля 15", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv15);
			ECUXMLParameterElement bltv16 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_16",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(47))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 16", null, null },
					["ru"] = new string[] { "Температура модуля 16", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv16);
			// Module 17 reads get(50).
			ECUXMLParameterElement bltv17 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_17",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(50))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 17", null, null },
					["ru"] = new string[] { "Температура модуля 17", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv17);
			ECUXMLParameterElement bltv18 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_18",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(53))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 18", null, null },
					["ru"] = new string[] { "Температура модуля 18", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv18);
			// Module 19 reads get(56).
			ECUXMLParameterElement bltv19 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_19",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(56))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 19", null, null },
					["ru"] = new string[] { "Температура модуля 19", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv19);
			ECUXMLParameterElement bltv20 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_20",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(59))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 20", null, null },
					["ru"] = new string[] { "Температура модуля 20", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv20);
			// Module 21 reads get(62).
			ECUXMLParameterElement bltv21 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_21",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(62))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 21", null, null },
					["ru"] = new string[] { "Температура модуля 21", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv21);
			ECUXMLParameterElement bltv22 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_22",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(65))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 22", null, null },
					["ru"] = new string[] { "Температура модуля 22", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv22);
			// Module 23 reads get(68).
			ECUXMLParameterElement bltv23 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_23",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(68))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 23", null, null },
					["ru"] = new string[] { "Температура модуля 23", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv23);
			// Module 24 reads get(71), which is 2 + 3*23. It is the last module temperature byte
			// before bytes 72 to 74, which are used by the entries earlier in the list.
			ECUXMLParameterElement bltv24 = new ECUXMLParameterElement
			{
				id = "Module_temperature_number_24",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2104",
				eval = "to_signed(get(71))-40",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Module temperature number 24", null, null },
					["ru"] = new string[] { "Температура модуля 24", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "celsius",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bltv24);
			// Scales the word at argument 2 of Core_95_2103 by 0.01 into percent. For example,
			// 4525 gives 45.25.
			ECUXMLParameterElement lccs1 = new ECUXMLParameterElement
			{
				id = "Lowest_cell_charge_status",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(2)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Lowest cell charge status", null, null },
					["ru"] = new string[] { "Состояние миним. уровня зарядки ячейки", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(lccs1);
			// Scales the word at argument 4 of Core_95_2103 by 0.01 into percent. This pairs with
			// the lowest-cell entry, which reads the word just before it.
			ECUXMLParameterElement hccs1 = new ECUXMLParameterElement
			{
				id = "Highest_cell_charge_status",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(4)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Highest cell charge status", null, null },
					["ru"] = new string[] { "Состояние макс. уровня зарядки ячейки", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "percent",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(hccs1);
			// Busbar voltages read words from the Core_95_2143 request scaled by 0.001 into volts.
			// Busbar n (for n from 1 to 23) uses get_word(2*(n-1)). For example, a word of 3300
			// gives 3.3 V.
			ECUXMLParameterElement bbv1 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 1", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv1);
			// Busbar 2 reads get_word(2).
			ECUXMLParameterElement bbv2 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_2",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(2)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 2", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv2);
			ECUXMLParameterElement bbv3 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(4)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 3", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv3);
			// Busbar 4 reads get_word(6).
			ECUXMLParameterElement bbv4 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(6)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 4", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv4);
			ECUXMLParameterElement bbv5 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_5",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(8)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 5", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv5);
			// Busbar 6 reads get_word(10).
			ECUXMLParameterElement bbv6 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_6",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(10)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 6", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv6);
			ECUXMLParameterElement bbv7 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_7",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(12)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 7", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 7", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv7);
			// Busbar 8 reads get_word(14).
			ECUXMLParameterElement bbv8 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_8",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(14)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 8", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 8", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv8);
			ECUXMLParameterElement bbv9 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_9",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(16)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 9", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 9", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv9);
			// Busbar 10 reads get_word(18).
			ECUXMLParameterElement bbv10 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_10",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(18)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 10", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 10", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv10);
			ECUXMLParameterElement bbv11 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_11",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(20)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 11", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 11", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv11);
			// Busbar 12 reads get_word(22).
			ECUXMLParameterElement bbv12 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_12",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(22)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 12", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 12", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv12);
			ECUXMLParameterElement bbv13 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_13",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(24)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 13", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 13", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv13);
			// Busbar 14 reads get_word(26).
			ECUXMLParameterElement bbv14 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_14",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(26)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 14", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 14", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv14);
			ECUXMLParameterElement bbv15 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_15",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(28)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 15", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 15", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv15);
			// Busbar 16 reads get_word(30).
			ECUXMLParameterElement bbv16 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_16",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(30)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 16", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 16", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv16);
			ECUXMLParameterElement bbv17 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_17",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(32)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 17", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 17", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv17);
			// Busbar 18 reads get_word(34).
			ECUXMLParameterElement bbv18 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_18",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(34)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 18", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 18", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv18);
			ECUXMLParameterElement bbv19 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_19",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(36)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 19", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 19", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv19);
			// Busbar 20 reads get_word(38).
			ECUXMLParameterElement bbv20 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_20",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(38)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 20", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 20", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv20);
			ECUXMLParameterElement bbv21 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_21",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(40)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 21", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 21", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv21);
			// Busbar 22 reads get_word(42).
			ECUXMLParameterElement bbv22 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_22",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(42)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 22", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 22", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv22);
			// Busbar 23 reads get_word(44), the last busbar offset: 2*(23-1) = 44.
			ECUXMLParameterElement bbv23 = new ECUXMLParameterElement
			{
				id = "Busbar_voltage_no_23",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2143",
				eval = "0.001*get_word(44)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Busbar voltage no. 23", null, null },
					["ru"] = new string[] { "Напряжение основной шины № 23", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(bbv23);
			// Scales the word at argument 0 of Core_95_2103 by 0.01 into volts. For example, 37000
			// gives 370.0.
			ECUXMLParameterElement ocv = new ECUXMLParameterElement
			{
				id = "Open_circuit_voltage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "0.01*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Open circuit voltage", null, null },
					["ru"] = new string[] { "Напряжение при разомкнутой цепи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ocv);
			// Reads the same word at argument 10 of Core_95_2166 as the quick-drop counter, but
			// unscaled. A word of 90 shows as 90 here and as 1.5 there.
			ECUXMLParameterElement pp3 = new ECUXMLParameterElement
			{
				id = "Parametre_prive_3",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "get_word(10)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Parametre prive 3", null, null },
					["ru"] = new string[] { "Parametre prive 3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(pp3);
			// Reads the same word at argument 8 of Core_95_2166 as the interlock counter, but
			// without the divide-by-60 conversion.
			ECUXMLParameterElement pp4 = new ECUXMLParameterElement
			{
				id = "Parametre_prive_4",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2166",
				eval = "get_word(8)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Parametre prive 4", null, null },
					["ru"] = new string[] { "Parametre prive 4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(pp4);
			// Converts the double word at argument 0 of Core_95_2161 to signed and scales it by
			// 0.0001. It has no units. For example, a signed value of 450000 gives 45.
			ECUXMLParameterElement tc = new ECUXMLParameterElement
			{
				id = "Total_capacity",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2161",
				eval = "0.0001*to_signed_dword(get_dword(0))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Total capacity", null, null },
					["ru"] = new string[] { "Суммарный заряд", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tc);
			// Reports byte 0 of the three-byte Core_95_22141A request unchanged, with no units.
			ECUXMLParameterElement ai141a = new ECUXMLParameterElement
			{
				id = "Additional_information_141a",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141A",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141a", null, null },
					["ru"] = new string[] { "Дополнительная информация 141a", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai141a);
			// Scales the word at argument 0 of Core_95_22141C by 0.001 into volts. Each of the
			// following 0.001-volt entries has its own request id and reads only the word at
			// argument 0 of that request.
			ECUXMLParameterElement ai141c = new ECUXMLParameterElement
			{
				id = "Additional_information_141c",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141C",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141c", null, null },
					["ru"] = new string[] { "Дополнительная информация 141c", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai141c);
			// Scales the word at argument 0 of Core_95_22141D by 0.001 into volts.
			ECUXMLParameterElement ai141d = new ECUXMLParameterElement
			{
				id = "Additional_information_141d",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141D",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141d", null, null },
					["ru"] = new string[] { "Дополнительная информация 141d", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai141d);
			// Scales the word at argument 0 of Core_95_22141E by 0.001 into volts.
			ECUXMLParameterElement ai141e = new ECUXMLParameterElement
			{
				id = "Additional_information_141e",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141E",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141e", null, null },
					["ru"] = new string[] { "Дополнительная информация 141e", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai141e);
			// Shares its id with the earlier mileage entry, but reads from Core_95_190683 using
			// the three-byte formula. For example, bytes 0x00, 0x27 and 0x10 give 39*256 + 16 =
			// 10000 km.
			ECUXMLParameterElement tbtm2 = new ECUXMLParameterElement
			{
				id = "Traction_battery_total_mileage",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_190683",
				eval = "(get(4)*65536 + get(5)*256 + get(6))",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Traction battery total mileage", null, null },
					["ru"] = new string[] { "Общий пробег тяговой батареи", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "km",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(tbtm2);
			// Scales the word at argument 0 of Core_95_22141F by 0.001 into volts.
			ECUXMLParameterElement ai141f = new ECUXMLParameterElement
			{
				id = "Additional_information_141f",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141F",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141f", null, null },
					["ru"] = new string[] { "Дополнительная информация 141f", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai141f);
			// Scales the word at argument 0 of Core_95_221421 by 0.001 into volts.
			ECUXMLParameterElement ai1421 = new ECUXMLParameterElement
			{
				id = "Additional_information_1421",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221421",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1421", null, null },
					["ru"] = new string[] { "Дополнительная информация 1421", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1421);
			// Scales the word at argument 0 of Core_95_221422 by 0.001 into volts.
			ECUXMLParameterElement ai1422 = new ECUXMLParameterElement
			{
				id = "Additional_information_1422",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221422",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1422", null, null },
					["ru"] = new string[] { "Дополнительная информация 1422", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1422);
			// Scales the word at argument 0 of Core_95_221423 by 0.001 into volts.
			ECUXMLParameterElement ai1423 = new ECUXMLParameterElement
			{
				id = "Additional_information_1423",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221423",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1423", null, null },
					["ru"] = new string[] { "Дополнительная информация 1423", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1423);
			// Reports the word at argument 0 of Core_95_221412 unscaled, with no units.
			ECUXMLParameterElement ai1412 = new ECUXMLParameterElement
			{
				id = "Additional_information_1412",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221412",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1412", null, null },
					["ru"] = new string[] { "Дополнительная информация 1412", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1412);
			// Reports the word at argument 0 of Core_95_221413 unscaled, with no units.
			ECUXMLParameterElement ai1413 = new ECUXMLParameterElement
			{
				id = "Additional_information_1413",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221413",
				eval = "get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1413", null, null },
					["ru"] = new string[] { "Дополнительная информация 1413", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1413);
			// Reports byte 0 of Core_95_221418 unscaled. This follows the same single-byte pattern
			// as the 141a entry.
			ECUXMLParameterElement ai1418 = new ECUXMLParameterElement
			{
				id = "Additional_information_1418",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221418",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1418", null, null },
					["ru"] = new string[] { "Дополнительная информация 1418", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1418);
			// Scales the word at argument 0 of Core_95_221420 by 0.001 into volts.
			ECUXMLParameterElement ai1420 = new ECUXMLParameterElement
			{
				id = "Additional_information_1420",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221420",
				eval = "0.001*get_word(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1420", null, null },
					["ru"] = new string[] { "Дополнительная информация 1420", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "volts",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1420);
			// Base value entry for the flags below. It has no labels and reads byte 1 of
			// Core_95_22141B. Each flag entry that follows names the id ParameterCore_95_22141B_1
			// through basename rather than naming the request itself.
			ECUXMLParameterElement nbcfc = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc);
			// Flag entry with no eval. It takes its input from the base entry through basename and
			// selects bit 0, with value "1". The other flags in this group differ only in their
			// labels and bit number.
			ECUXMLParameterElement ai141b_2_0 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_20",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.0", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.0", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 0x00,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_0);
			// Base entry with the same id, request and eval get(1) as the one above, placed
			// directly before the next flag. Each flag in this group is preceded this way.
			ECUXMLParameterElement nbcfc1 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc1);
			// Selects bit 1 of the byte-1 base value.
			ECUXMLParameterElement ai141b_2_1 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_21",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.1", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 1,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_1);
			ECUXMLParameterElement nbcfc2 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc2);
			// Selects bit 2 of the byte-1 base value.
			ECUXMLParameterElement ai141b_2_2 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_22",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.2", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 2,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_2);
			ECUXMLParameterElement nbcfc3 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc3);
			// Selects bit 3 of the byte-1 base value.
			ECUXMLParameterElement ai141b_2_3 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_23",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.3", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 3,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_3);
			ECUXMLParameterElement nbcfc4 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc4);
			// Selects bit 4 of the byte-1 base value.
			ECUXMLParameterElement ai141b_2_4 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_24",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.4", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 4,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_4);
			ECUXMLParameterElement nbcfc5 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc5);
			ECUXMLParameterElement ai141b_2_5 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_25",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.5", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 5,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_5);
			ECUXMLParameterElement nbcfc6 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc6);
			// Selects bit 6 of the byte-1 base value.
			ECUXMLParameterElement ai141b_2_6 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_26",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.6", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 6,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_6);
			ECUXMLParameterElement nbcfc7 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc7);
			// Selects bit 7, the last bit of the byte-1 base value, which completes bits 0 to 7
			// for byte 1.
			ECUXMLParameterElement ai141b_2_7 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_27",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_2.7", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_2.7", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 7,
				bitwidth = -1
			};
			xpe.Add(ai141b_2_7);
			// Switches the base to byte 0 of Core_95_22141B under the id
			// ParameterCore_95_22141B_0. The flags that follow name this id, not the byte-1 id.
			ECUXMLParameterElement nbcfc8 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc8);
			// Selects bit 0 of the byte-0 base value. In this group, the label's "_1.x" part
			// matches a byte-0 base with bit x.
			ECUXMLParameterElement ai141b_1_0 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_10",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_1.0", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_1.0", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 0x00,
				bitwidth = -1
			};
			xpe.Add(ai141b_1_0);
			ECUXMLParameterElement nbcfc9 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc9);
			// Selects bit 1 of the byte-0 base value.
			ECUXMLParameterElement ai141b_1_1 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_11",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_1.1", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_1.1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 1,
				bitwidth = -1
			};
			xpe.Add(ai141b_1_1);
			ECUXMLParameterElement nbcfc10 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc10);
			// Selects bit 2 of the byte-0 base value.
			ECUXMLParameterElement ai141b_1_2 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_12",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_1.2", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_1.2", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 2,
				bitwidth = -1
			};
			xpe.Add(ai141b_1_2);
			ECUXMLParameterElement nbcfc11 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_22141B_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_22141B",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc11);
			// Selects bit 3 of the byte-0 base value. Only bits 0 to 3 of byte 0 get flag entries.
			ECUXMLParameterElement ai141b_1_3 = new ECUXMLParameterElement
			{
				id = "Additional_information_141b_13",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_22141B_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 141b_1.3", null, null },
					["ru"] = new string[] { "Дополнительная информация 141b_1.3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 3,
				bitwidth = -1
			};
			xpe.Add(ai141b_1_3);
			// Starts the flags for the Core_95_221424 request, with a base entry that reads byte 1
			// under the id ParameterCore_95_221424_1.
			ECUXMLParameterElement nbcfc12 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc12);
			// Leaves bit at -1 and sets bitwidth to 5 instead. This selects a field rather than a
			// single bit, unlike the 141b flags.
			ECUXMLParameterElement ai1424_2_0 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_20",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_2.0", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_2.0", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = 0x05
			};
			xpe.Add(ai1424_2_0);
			ECUXMLParameterElement nbcfc13 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc13);
			// Selects bit 5 of the 221424 byte-1 base, with bitwidth -1.
			ECUXMLParameterElement ai1424_2_5 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_25",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_2.5", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_2.5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 5,
				bitwidth = -1
			};
			xpe.Add(ai1424_2_5);
			ECUXMLParameterElement nbcfc14 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc14);
			// Selects bit 6 of the 221424 byte-1 base.
			ECUXMLParameterElement ai1424_2_6 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_26",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_2.6", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_2.6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 6,
				bitwidth = -1
			};
			xpe.Add(ai1424_2_6);
			// Base entry for byte 0 of Core_95_221424. The next flag, labelled "2.7", names this
			// byte-0 id.
			ECUXMLParameterElement nbcfc15 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc15);
			// Leaves bit at -1 and sets bitwidth to 2 on the byte-0 base of 221424.
			ECUXMLParameterElement ai1424_2_7 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_27",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_2.7", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_2.7", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = 0x02
			};
			xpe.Add(ai1424_2_7);
			ECUXMLParameterElement nbcfc16 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc16);
			// Sets both bit 1 and bitwidth 2 on the byte-0 base. It is the first entry here that
			// sets both fields at once.
			ECUXMLParameterElement ai1424_1_1 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_11",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_1.1", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_1.1", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 1,
				bitwidth = 0x02
			};
			xpe.Add(ai1424_1_1);
			ECUXMLParameterElement nbcfc17 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc17);
			// Sets bit 3 and bitwidth 2 on the byte-0 base of 221424.
			ECUXMLParameterElement ai1424_1_3 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_13",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_1.3", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_1.3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 3,
				bitwidth = 0x02
			};
			xpe.Add(ai1424_1_3);
			ECUXMLParameterElement nbcfc18 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221424_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221424",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc18);
			// Sets bit 5 and bitwidth 3 on the byte-0 base of 221424.
			ECUXMLParameterElement ai1424_1_5 = new ECUXMLParameterElement
			{
				id = "Additional_information_1424_15",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221424_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1424_1.5", null, null },
					["ru"] = new string[] { "Дополнительная информация 1424_1.5", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 5,
				bitwidth = 3
			};
			xpe.Add(ai1424_1_5);
			// Starts the Core_95_221425 flags with a byte-1 base under the id
			// ParameterCore_95_221425_1.
			ECUXMLParameterElement nbcfc19 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221425_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc19);
			// Leaves bit at -1 and sets bitwidth to 6 on the 221425 byte-1 base.
			ECUXMLParameterElement ai1425_2_0 = new ECUXMLParameterElement
			{
				id = "Additional_information_1425_20",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221425_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1425_2.0", null, null },
					["ru"] = new string[] { "Дополнительная информация 1425_2.0", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = 0x06
			};
			xpe.Add(ai1425_2_0);
			ECUXMLParameterElement nbcfc20 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221425_1",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(1)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc20);
			// Sets bit 6 and bitwidth 2 on the 221425 byte-1 base.
			ECUXMLParameterElement ai1425_2_6 = new ECUXMLParameterElement
			{
				id = "Additional_information_1425_26",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221425_1",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1425_2.6", null, null },
					["ru"] = new string[] { "Дополнительная информация 1425_2.6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 6,
				bitwidth = 0x02
			};
			xpe.Add(ai1425_2_6);
			// Byte-0 base entry for Core_95_221425, used by the flags whose labels start
			// "1425_1.".
			ECUXMLParameterElement nbcfc21 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221425_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc21);
			// Selects bit 3 of the 221425 byte-0 base, with bitwidth -1.
			ECUXMLParameterElement ai1425_1_3 = new ECUXMLParameterElement
			{
				id = "Additional_information_1425_13",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221425_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1425_1.3", null, null },
					["ru"] = new string[] { "Дополнительная информация 1425_1.3", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 3,
				bitwidth = -1
			};
			xpe.Add(ai1425_1_3);
			ECUXMLParameterElement nbcfc22 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221425_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc22);
			// Sets bit 6 and bitwidth 2 on the 221425 byte-0 base.
			ECUXMLParameterElement ai1425_1_6 = new ECUXMLParameterElement
			{
				id = "Additional_information_1425_16",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221425_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1425_1.6", null, null },
					["ru"] = new string[] { "Дополнительная информация 1425_1.6", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 6,
				bitwidth = 0x02
			};
			xpe.Add(ai1425_1_6);
			// A plain value entry placed among the flags. It divides the word at argument 0 of its
			// own Core_95_221427 request by 100 into kW. For example, 2550 gives 25.5.
			ECUXMLParameterElement ai1427 = new ECUXMLParameterElement
			{
				id = "Additional_information_1427",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221427",
				eval = "(1.0*(get_word(0)))/100",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1427", null, null },
					["ru"] = new string[] { "Дополнительная информация 1427", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				units = "kW",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1427);
			// Repeats the 221425 byte-0 base entry directly before the last 1425 flag.
			ECUXMLParameterElement nbcfc23 = new ECUXMLParameterElement
			{
				id = "ParameterCore_95_221425_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(0)",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(nbcfc23);
			// Sets bit 4 and bitwidth 2 on the 221425 byte-0 base.
			ECUXMLParameterElement ai1425_1_4 = new ECUXMLParameterElement
			{
				id = "Additional_information_1425_14",
				command = 0x00,
				mode = 0x00,
				basename = "ParameterCore_95_221425_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "Additional information 1425_1.4", null, null },
					["ru"] = new string[] { "Дополнительная информация 1425_1.4", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 4,
				bitwidth = 0x02
			};
			xpe.Add(ai1425_1_4);

			// Request entries start here. In each one, command_length equals the byte count of its
			// rawcommand, and value repeats that count as a string. For example, "221418" is three
			// bytes, so command_length is 3 and value is "3". No request entry has an eval or
			// labels.
			ECUXMLParameterElement c1418 = new ECUXMLParameterElement
			{
				id = "Core_95_221418",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221418",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1418);
			ECUXMLParameterElement c1412 = new ECUXMLParameterElement
			{
				id = "Core_95_221412",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221412",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1412);
			ECUXMLParameterElement c1413 = new ECUXMLParameterElement
			{
				id = "Core_95_221413",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221413",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1413);
			// The variable name differs from the id in the last characters, but only the id string
			// Core_95_22141F matters to the value entries that name it.
			ECUXMLParameterElement c1414 = new ECUXMLParameterElement
			{
				id = "Core_95_22141F",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141F",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1414);
			ECUXMLParameterElement c141d = new ECUXMLParameterElement
			{
				id = "Core_95_22141D",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141D",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c141d);
			ECUXMLParameterElement c141e = new ECUXMLParameterElement
			{
				id = "Core_95_22141E",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141E",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c141e);
			// Request for 22141B, which is read by all of the ParameterCore_95_22141B_0 and _1
			// base entries.
			ECUXMLParameterElement c141b = new ECUXMLParameterElement
			{
				id = "Core_95_22141B",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141B",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c141b);
			ECUXMLParameterElement c141c = new ECUXMLParameterElement
			{
				id = "Core_95_22141C",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141C",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c141c);
			ECUXMLParameterElement c141a = new ECUXMLParameterElement
			{
				id = "Core_95_22141A",
				command = 0x00,
				mode = 0x00,
				rawcommand = "22141A",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c141a);
			ECUXMLParameterElement c1427 = new ECUXMLParameterElement
			{
				id = "Core_95_221427",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221427",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1427);
			// Request for 221425. Both 221425 base ids and the StatusCore_95_221425_0 entry depend
			// on this id.
			ECUXMLParameterElement c1425 = new ECUXMLParameterElement
			{
				id = "Core_95_221425",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221425",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1425);
			// Request for 221424, named by both 221424 base ids.
			ECUXMLParameterElement c1424 = new ECUXMLParameterElement
			{
				id = "Core_95_221424",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221424",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1424);
			ECUXMLParameterElement c1423 = new ECUXMLParameterElement
			{
				id = "Core_95_221423",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221423",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1423);
			ECUXMLParameterElement c1422 = new ECUXMLParameterElement
			{
				id = "Core_95_221422",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221422",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1422);
			ECUXMLParameterElement c1421 = new ECUXMLParameterElement
			{
				id = "Core_95_221421",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221421",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1421);
			ECUXMLParameterElement c1420 = new ECUXMLParameterElement
			{
				id = "Core_95_221420",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221420",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1420);
			// Three-byte request named by the second mileage entry, which reads bytes 4 to 6 of
			// its reply.
			ECUXMLParameterElement c1683 = new ECUXMLParameterElement
			{
				id = "Core_95_190683",
				command = 0x00,
				mode = 0x00,
				rawcommand = "190683",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1683);
			// Three-byte request named by the mileage-since-fault entry.
			ECUXMLParameterElement c1680 = new ECUXMLParameterElement
			{
				id = "Core_95_190680",
				command = 0x00,
				mode = 0x00,
				rawcommand = "190680",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1680);
			// Two-byte requests start here: "2143" is two bytes, so command_length is 2 and value
			// is "2". This one feeds the 23 busbar voltages.
			ECUXMLParameterElement c2143 = new ECUXMLParameterElement
			{
				id = "Core_95_2143",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2143",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2143);
			// Request for 2142, which serves cells 63 to 96 and the two traction battery voltage
			// words at 68 and 70.
			ECUXMLParameterElement c2142 = new ECUXMLParameterElement
			{
				id = "Core_95_2142",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2142",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2142);
			// Request for 2141, which serves cells 1 to 62 with word arguments 0 to 122.
			ECUXMLParameterElement c2141 = new ECUXMLParameterElement
			{
				id = "Core_95_2141",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2141",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2141);
			// Request for 2103, which serves open circuit voltage, charge, cell charge status, rpm
			// and the status byte at 14.
			ECUXMLParameterElement c2103 = new ECUXMLParameterElement
			{
				id = "Core_95_2103",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2103",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2103);
			// Request for 2101, which serves the current, power, resistance and interlock status
			// entries.
			ECUXMLParameterElement c2101 = new ECUXMLParameterElement
			{
				id = "Core_95_2101",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2101",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2101);
			// Request for 2166, which serves the private parameters and the two ageing counters.
			ECUXMLParameterElement c2166 = new ECUXMLParameterElement
			{
				id = "Core_95_2166",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2166",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2166);
			// Request for 2161, which serves total capacity, battery condition, total mileage and
			// discharge energy.
			ECUXMLParameterElement c2161 = new ECUXMLParameterElement
			{
				id = "Core_95_2161",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2161",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2161);
			// Request for 2104, which serves all module temperatures and the byte 72 to 74
			// entries.
			ECUXMLParameterElement c2104 = new ECUXMLParameterElement
			{
				id = "Core_95_2104",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2104",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c2104);
			// Repeats the id and rawcommand of the 2103 request entry above. It is placed directly
			// before the status entry that reads from 2103.
			ECUXMLParameterElement c031103a = new ECUXMLParameterElement
			{
				id = "Core_95_2103",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2103",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c031103a);

			// Reads byte 14 of Core_95_2103 unchanged. It has null labels and serves as the base
			// for the flag below.
			ECUXMLParameterElement ai0311038 = new ECUXMLParameterElement
			{
				id = "StatusCore_95_2103_14",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2103",
				eval = "get(14)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] {null, null, null}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai0311038);
			// Names the byte-14 status entry through basename with value "1", but keeps both bit
			// and bitwidth at -1, so it selects no particular bit field.
			ECUXMLParameterElement scne14 = new ECUXMLParameterElement
			{
				id = "START_AUTHORISATION_FROM_BMS",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_95_2103_14",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "START AUTHORISATION FROM BMS", null, null },
					["ru"] = new string[] { "РАЗРЕШЕНИЕ НА ЗАПУСК ОТ BMS", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(scne14);
			// Repeats the id and rawcommand of the 2101 request entry, placed ahead of the byte-42
			// status entries.
			ECUXMLParameterElement c31102a = new ECUXMLParameterElement
			{
				id = "Core_95_2101",
				command = 0x00,
				mode = 0x00,
				rawcommand = "2101",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x02,
				value = "2",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c31102a);
			// Reads byte 42 of Core_95_2101 as the base for the two interlock flags that follow.
			ECUXMLParameterElement ai31102a42 = new ECUXMLParameterElement
			{
				id = "StatusCore_95_2101_42",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_2101",
				eval = "get(42)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] {null, null, null}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai31102a42);
			// Selects bit 3 of the byte-42 status value.
			ECUXMLParameterElement scn2a42 = new ECUXMLParameterElement
			{
				id = "TRACTION_BATTERY_INTERLOCK",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_95_2101_42",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "TRACTION BATTERY INTERLOCK", null, null },
					["ru"] = new string[] { "БЛОКИРОВКА ТЯГОВОЙ БАТАРЕИ", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 3,
				bitwidth = -1
			};
			xpe.Add(scn2a42);
			// Selects bit 0 of the same byte-42 status value. Both interlock flags share one base
			// entry instead of each having its own copy.
			ECUXMLParameterElement scn2a42_0 = new ECUXMLParameterElement
			{
				id = "INTERLOCK_SAFETY_LOCKOUT_PLUG",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_95_2101_42",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "INTERLOCK SAFETY LOCKOUT PLUG", null, null },
					["ru"] = new string[] { "ЗАМОК ПРИСП. ДЛЯ БЛОКИРОВКИ", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = 0x00,
				bitwidth = -1
			};
			xpe.Add(scn2a42_0);
			// Repeats the id and rawcommand of the 221425 request entry, ahead of the charge-mode
			// status entries.
			ECUXMLParameterElement c1425a = new ECUXMLParameterElement
			{
				id = "Core_95_221425",
				command = 0x00,
				mode = 0x00,
				rawcommand = "221425",
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = 0x03,
				value = "3",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(c1425a);
			// Reads byte 0 of Core_95_221425 under a StatusCore_ id. This is separate from the
			// ParameterCore_95_221425_0 base, although both use eval get(0).
			ECUXMLParameterElement ai1425a0 = new ECUXMLParameterElement
			{
				id = "StatusCore_95_221425_0",
				command = 0x00,
				mode = 0x00,
				basenamedata = "Core_95_221425",
				eval = "get(0)",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] {null, null, null}
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = -1
			};
			xpe.Add(ai1425a0);
			// Sets bitwidth 3 with bit -1 on the 221425 byte-0 status value. This is the last
			// entry added.
			ECUXMLParameterElement cna1425a0 = new ECUXMLParameterElement
			{
				id = "TRACTION_BATTERY_CHARGE_MODE",
				command = 0x00,
				mode = 0x00,
				basename = "StatusCore_95_221425_0",
				langs = new Dictionary<string, string[]>
				{
					["" ] = new string[] { "TRACTION BATTERY CHARGE MODE", null, null },
					["ru"] = new string[] { "РЕЖИМ ЗАРЯДКИ АККУМУЛЯТОРНОЙ БАТАРЕИ", null, null }
				},
				replyoffset = 0x00,
				text_len = 0x00,
				command_length = -1,
				value = "1",
				scale = 1.000000,
				offset = 0.000000,
				bit = -1,
				bitwidth = 0x03
			};
			xpe.Add(cna1425a0);

			// Hands back the filled list. Its order is the exact order of the Add calls above, and
			// each call creates new element objects.
			return xpe;
		}
	}
}
