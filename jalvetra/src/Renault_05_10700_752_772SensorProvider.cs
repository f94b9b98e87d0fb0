/*
 * Builds a fixed table of diagnostic parameter descriptors for one control unit and, when
 * activated, turns each descriptor into a sensor in a SensorRegistry together with its localized
 * labels. The descriptors are linked by id string: Core_ entries carry a rawcommand and a
 * command_length, measurement and StatusCore_ entries name a Core_ entry in basenamedata and
 * compute a number from it with an eval expression, and flag entries name a StatusCore_ entry in
 * basename and pick a bit. Activate calls the private list builder, passes every descriptor to the
 * inherited CreateSensor, and registers each non-null result in list order. One instance can be
 * activated once; a second call throws.
 */
using System;
using System.Collections.Generic;
using computations;
using GalaSoft.MvvmLight.Ioc;

namespace jalvetra
{
	/// <summary>
	/// Provider whose parameter table is written in code rather than read at run time. The
	/// constructor fills the header and description properties, which are not declared here and so
	/// come from BaseECUXMLSensorProvider or above. Activate feeds the table from
	/// GetAllParameterElements through CreateSensor into the registry it is given.
	/// </summary>
	public class Renault_05_10700_752_772SensorProvider: BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public compile-time constant in the .ecuxml file-name form. Because it is const, any
		/// assembly that reads it gets the value built into its own code.
		/// </summary>
		public const string NAME = "Renault_05_10700_752_772.ecuxml";
		/// <summary>
		/// Guard flag for Activate. It becomes true only after the whole loop has finished, so a
		/// call that throws partway leaves it false, and a later call runs the loop again over a
		/// registry that may already hold some of these sensors.
		/// </summary>
		private bool isInitialized = false;
		
		/// <summary>
		/// The constructor only sets strings. No parameter list is built until Activate runs, so
		/// creating a provider sends nothing and registers nothing.
		/// </summary>
		public Renault_05_10700_752_772SensorProvider ()
		{
			// This is the same Renault_05_10700 prefix that the 05.2.MIL entry further down uses
			// as its milgroup.
			Namespace = "Renault_05_10700";
			// A semicolon-separated list of header setup items. In ELM327 terms, ATSH752 sets the
			// request header to 752, ATCRA772 accepts only replies from 772, and ATFCSH752 sets
			// the flow-control header; these match the 752 and 772 in the class name. The last
			// item has no AT prefix.
			StandardHeader = "ATSH752; ATCRA772; ATFCSH752; 10C0;";
			// The same three AT commands, this time aimed at 7E0 requests and 7E8 replies, the
			// standard OBD-II addresses. Which of the two header properties gets used, and when,
			// is decided outside this file.
			OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
			// Description is keyed by language code, with en and ru as the two keys.
			Description = new Dictionary<String, String>() { {"en","Renault AIRBAG / PRETENSIONERS 10700 MeganeIII"}, {"ru", ""}};
		}
		
		/// <summary>
		/// Creates and registers one sensor per descriptor, in the order GetAllParameterElements
		/// returns them. A descriptor for which CreateSensor returns null is logged and skipped
		/// rather than failing the whole activation, so a partial set of sensors can end up
		/// registered.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// This check comes first, so a second call fails before touching the registry. The
			// flag belongs to the instance, so a new provider instance can register the same ids
			// again.
			if (isInitialized)
				throw new Exception("Can't do double init");

			// The table is rebuilt on each call. Every ECUXMLParameterElement and every langs
			// dictionary is a new object, so nothing is shared with another provider instance.
			List<ECUXMLParameterElement> parameters = GetAllParameterElements ();
			foreach (ECUXMLParameterElement parameter in parameters)
			{
				// CreateSensor is inherited and also receives the registry. This method itself
				// reads only id and langs from a descriptor, so any use of clazz, rawcommand,
				// basenamedata, eval, basename or bit happens inside CreateSensor.
				CoreSensor sensor = CreateSensor(parameter, registry);
				// A null result is the only failure handled here. An exception thrown by
				// CreateSensor, registry.Add or AddLocale leaves Activate at once and leaves
				// isInitialized false.
				if (sensor != null)
				{
					// The sensor is added before its locale entries, so each AddLocale call below
					// receives a sensor that is already in the registry.
					registry.Add(sensor);
					
					// There is one AddLocale call per language key. An entry with two keys gets
					// two calls; ControlModuleVoltage and the StatusCore_ helpers have a single
					// key whose strings are all null.
					foreach (KeyValuePair<string, string[]> localeInfo in parameter.langs)
					{
						// The array elements are passed in the order third, first, second. In this
						// table the first element is the display name, and the second is filled
						// only in the ru arrays of the Line_ measurements, for example "DRIVER
						// FRONT AIR BAG CIRCUIT 1" for Line_1_impedance. The third is null in
						// every array here. Each array needs at least three elements, or reading
						// index 2 throws IndexOutOfRangeException.
						registry.AddLocale(sensor, localeInfo.Key, localeInfo.Value[2],
						                   localeInfo.Value[0],
						                   localeInfo.Value[1]);
					}
					
				} else 
				{
					// The loop carries on after logging, so one descriptor that yields no sensor
					// does not stop the ones after it.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
				}
			}
			
			// Reached only when the loop has completed without an exception.
			isInitialized = true;
		}
		
 		/// <summary>
 		/// Returns a new list in a fixed order, which Activate follows. Apart from RenaultGroup,
 		/// three kinds of entry appear: those with rawcommand and no eval, those with basenamedata
 		/// plus eval, and those with basename plus value and bit. Links are made by id string only,
 		/// so renaming an id means updating every basenamedata or basename that spells it.
 		/// </summary>
 		private List<ECUXMLParameterElement> GetAllParameterElements() {
			// Entries that name another entry do not always come after it.
			// Driver_seat_sensor_impedance names Core_05_2106, whose first copy appears further
			// down, so this list does not put base entries first.
			List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();
			
			// One variable is reused for every entry. Each object is added to the list before the
			// variable is reassigned, so every list slot holds a distinct object.
			ECUXMLParameterElement parameter;


			// RenaultGroup sets only the common numeric fields, with no rawcommand, eval, basename
			// or clazz. Across the table most fields repeat: command and mode are 0, replyoffset
			// and text_len are 0, scale is 1.0, offset is 0, and bitwidth is -1. command_length
			// and bit stay -1 unless an entry needs a value.
			parameter = new ECUXMLParameterElement()
			{
				id="RenaultGroup"
				,command=0
				,mode=0
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The two MIL entries are the only ones with clazz set. 05.1.MIL gives a
			// namespace-qualified class name, while 05.2.MIL gives a bare one. Both keep
			// command_length at -1, even though each rawcommand holds six hex digits.
			parameter = new ECUXMLParameterElement()
			{
				id="05.1.MIL"
				,command=0
				,mode=0
				,clazz="jalvetra.MILSensor"
				,rawcommand="17FF00"
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// milgroup appears on this entry alone in the whole table, and its value matches the
			// Namespace set in the constructor.
			parameter = new ECUXMLParameterElement()
			{
				id="05.2.MIL"
				,command=0
				,mode=0
				,clazz="RenaultMILSensor"
				,rawcommand="1902AF"
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,milgroup="Renault_05_10700"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The two ClearDTC entries differ only in id and in rawcommand, which has six hex
			// digits here and eight in the next entry. Like the MIL entries, they carry no langs,
			// eval or clazz.
			parameter = new ECUXMLParameterElement()
			{
				id="05.1.ClearDTC"
				,command=0
				,mode=0
				,rawcommand="14FF00"
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="05.2.ClearDTC"
				,command=0
				,mode=0
				,rawcommand="14FFFFFF"
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Measurement entries read values from the Core_ entry named in basenamedata and
			// convert them with eval, where get(n) takes position n of that base. Here a raw value
			// of 25 at position 0 gives 10.0*25 = 250 ohm. scale and offset keep the table-wide
			// 1.0 and 0.
			parameter = new ECUXMLParameterElement()
			{
				id="Driver_seat_sensor_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="10.0*get(0)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Driver seat sensor impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс датчика сиденья водителя"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// This uses the same base as the driver seat entry but reads position 11 with the
			// integer factor 10, so a raw value of 7 becomes 70 ohm.
			parameter = new ECUXMLParameterElement()
			{
				id="Airbag_locking_circuit_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="10*get(11)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Airbag locking circuit impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс цепи блокировки подушек безоп."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The conversion uses two ranges, chosen on the raw value itself: below 0x2B (43) the
			// factor is 2.45, otherwise 22.06. Raw 42 gives 102.9 ohm, but raw 43 jumps to 948.58
			// ohm, so neighbouring raw values on either side of the threshold map roughly nine
			// times apart.
			parameter = new ECUXMLParameterElement()
			{
				id="Passenger_detection_sensor_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="(get(10)<0x2B)?(2.45*get(10)):(22.06*get(10))"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Passenger detection sensor impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс датчика обнаружения пассажира"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Every Line_ entry reads Core_05_2104 with the factor 0.1, so raw 25 gives 2.5 ohm.
			// The position read is not the line number: Line_1 reads 4, Line_13 reads 0 and Line_9
			// reads 26. Each ru array adds a second label that names the circuit.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_1_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(4)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 1 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 1"
							,"DRIVER FRONT AIR BAG CIRCUIT 1"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_2 reads position 5, next to Line_1 at 4.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_2_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(5)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 2 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 2"
							,"DRIVER FRONT AIR BAG CIRCUIT 2"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_5 and Line_6 read positions 10 and 8, the reverse of their line order. The
			// line-to-position mapping is a fixed table kept entry by entry, with no formula
			// behind it.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_5_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(10)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 5 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 5"
							,"AIRBAG LATERAL THORAX AVANT GAUCHE"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_6_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(8)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 6 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 6"
							,"AIRBAG LATERAL TETES GAUCHE"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_15 and Line_16 read the adjacent positions 14 and 15.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_15_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(14)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 15 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 15"
							,"ENROULEUR AVANT GAUCHE"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_16_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(15)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 16 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 16"
							,"ENROULEUR AVANT DROIT"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_13 reads position 0, the lowest position used on Core_05_2104.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_13_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(0)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 13 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 13"
							,"AIRBAG ASSISE/VENTRALE SIEGE GAUCHE"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_3 and Line_4 read positions 2 and 3, which sit between Line_14 at 1 and Line_1
			// at 4.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_3_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(2)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 3 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 3"
							,"PASSENGER FRONT AIR BAG CIRCUIT 1"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_4_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(3)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 4 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 4"
							,"PASSENGER FRONT AIR BAG CIRCUIT 2"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_7 reads position 11 and Line_8 reads position 9.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_7_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(11)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 7 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 7"
							,"AIRBAG LATERAL THORAX AVANT DROIT"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_8_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(9)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 8 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 8"
							,"AIRBAG LATERAL TETES DROIT"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_14 reads position 1.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_14_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(1)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 14 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 14"
							,"AIRBAG ASSISE/VENTRALE SIEGE DROIT"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_11 and Line_12 read positions 17 and 18. Positions 6, 7, 12, 13, 16 and 19 to
			// 25 of Core_05_2104 are read by no entry in this table.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_11_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(17)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 11 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 11"
							,"ENROULEUR ARRIERE GAUCHE"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_12_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="0.1000*get(18)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 12 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 12"
							,"ENROULEUR ARRIERE DROIT"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Reads position 7 of Core_05_2106 with the factor 0.1, so raw 125 gives 12.5 volts.
			// Its single langs array holds only nulls, so this table supplies no name text for it.
			parameter = new ECUXMLParameterElement()
			{
				id="ControlModuleVoltage"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="0.1000*get(7)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="volts"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Line_9 and Line_10 write the factor after get, which gives the same product: raw 30
			// gives 3.0 ohm. They read positions 26 and 27, the highest positions used on
			// Core_05_2104.
			parameter = new ECUXMLParameterElement()
			{
				id="Line_9_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="get(26)*0.1000"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 9 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 9"
							,"REAR LEFT-HAND AUTOMATIC ROLL-HOOP"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Line_10_impedance"
				,command=0
				,mode=0
				,basenamedata="Core_05_2104"
				,eval="get(27)*0.1000"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Line 10 impedance"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Импеданс линии 10"
							,"REAR RIGHT-HAND AUTOMATIC ROLL-HOOP"
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="ohm"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Combines three positions of Core_05_190680 into one big-endian number. Raw 0x01,
			// 0x02 and 0x03 at positions 4, 5 and 6 give 65536 + 512 + 3 = 66051 km. If each
			// position holds one byte, the largest possible result is 16777215.
			parameter = new ECUXMLParameterElement()
			{
				id="Mileage_since_last_appearance_of_fault"
				,command=0
				,mode=0
				,basenamedata="Core_05_190680"
				,eval="(get(4)*65536 + get(5)*256 + get(6))"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "Mileage since last appearance of fault"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Пробег а/м при последнем появл. неиспр."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,units="km"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Reads position 4 of Core_05_190681 unscaled and sets no units, so the value is a
			// plain count.
			parameter = new ECUXMLParameterElement()
			{
				id="No_of_cycles_since_fault_disappeared"
				,command=0
				,mode=0
				,basenamedata="Core_05_190681"
				,eval="get(4)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "No. of cycles since fault disappeared"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "Число циклов со времени устр. неиспр."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Core_ entries are the request descriptors. rawcommand holds hex digits, and
			// command_length is half their count: 3 for six digits and 2 for four. value repeats
			// that length as a string. Other entries refer to these ids through basenamedata.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_190680"
				,command=0
				,mode=0
				,rawcommand="190680"
				,replyoffset=0
				,text_len=0
				,command_length=3
				,value="3"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// This entry feeds No_of_cycles_since_fault_disappeared only, just as Core_05_190680
			// feeds only the mileage entry.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_190681"
				,command=0
				,mode=0
				,rawcommand="190681"
				,replyoffset=0
				,text_len=0
				,command_length=3
				,value="3"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Core_05_2106 is read by the driver seat, locking circuit, passenger detection and
			// voltage entries, and by the seat-belt helpers at positions 8 and 9. This id, like
			// Core_05_2102, 2103 and 210B, is defined more than once with identical fields; the
			// repeated copies sit directly before the StatusCore_ entries that read them. Activate
			// passes every copy on, and nothing in this file merges them.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2106"
				,command=0
				,mode=0
				,rawcommand="2106"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Core_05_2104 appears only once, and it feeds every Line_ measurement.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2104"
				,command=0
				,mode=0
				,rawcommand="2104"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Core_05_2102 feeds the StatusCore_05_2102_ helpers at positions 0, 1, 7, 9, 11, 12
			// and 14.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// StatusCore_ helpers pull one position out of a Core_ entry with a bare get(n), so
			// the raw value passes through unscaled. Their langs hold only nulls, and flag entries
			// name them in basename. The id ends with the position it reads, here 11.
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_11"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(11)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Flag entries have a basename, value "1" and no eval. This one keeps bit at -1, the
			// table default, while other flags set bit to a number between 0 and 6.
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_PRESENCE_DETECTED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_11"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER PRESENCE DETECTED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРИСУСТВИЕ ПАССАЖИРА ОБНАРУЖЕНО"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2106"
				,command=0
				,mode=0
				,rawcommand="2106"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The id suffix 8 matches the get(8) it evaluates.
			// FRONT_LEFT-HAND_SEAT_BELT_SENSOR_SWITCH reads this helper.
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2106_8"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="get(8)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The two front seat-belt flags read StatusCore_05_2106_8 and StatusCore_05_2106_9,
			// one helper each, and both keep bit at -1.
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_LEFT-HAND_SEAT_BELT_SENSOR_SWITCH"
				,command=0
				,mode=0
				,basename="StatusCore_05_2106_8"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT LEFT-HAND SEAT BELT SENSOR SWITCH"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ЛЕВ ПЕРЕД РЕМНЯ БЕЗОП"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2106"
				,command=0
				,mode=0
				,rawcommand="2106"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2106_9"
				,command=0
				,mode=0
				,basenamedata="Core_05_2106"
				,eval="get(9)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_RIGHT-HAND_SEAT_BELT_SENSOR_SWITCH"
				,command=0
				,mode=0
				,basename="StatusCore_05_2106_9"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT RIGHT-HAND SEAT BELT SENSOR SWITCH"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ПРАВ ПЕРЕД РЕМНЯ БЕЗОП"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_12"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(12)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// REAR_LEFT, REAR_RIGHT and REAR_CENTRAL all name StatusCore_05_2102_12 with bit -1
			// and value "1", so their fields here are identical apart from id and text.
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_LEFT-HAND_SEAT_BELT_SENSOR_SWITCH"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_12"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR LEFT-HAND SEAT BELT SENSOR SWITCH"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ЛЕВ ЗАДН РЕМНЯ БЕЗОП"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_RIGHT-HAND_SEAT_BELT_SENSOR_SWITCH"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_12"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR RIGHT-HAND SEAT BELT SENSOR SWITCH"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ПРАВ ЗАДН РЕМНЯ БЕЗОП"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_CENTRAL_SEAT_BELT_SENSOR_SWITCH"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_12"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR CENTRAL SEAT BELT SENSOR SWITCH"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА СРЕДН ЗАДН РЕМНЯ БЕЗОП"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_0"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(0)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// IMPACT_DETECTED and COMPUTER_LOCKED_BY_TOOL share StatusCore_05_2102_0 and split it
			// by bit, using bits 2 and 3.
			parameter = new ECUXMLParameterElement()
			{
				id="IMPACT_DETECTED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "IMPACT DETECTED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "УДАР ОБНАРУЖЕН"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=2
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_1"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(1)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Four flags split StatusCore_05_2102_1: COMPUTER_MUST_BE_REPLACED at bit 1, this
			// status light at bit 2, FAULT_WARNING_LIGHT_CONTROL at bit 3, and
			// PASSENGER'S_AIRBAG(S)_LOCKED at bit 4. Ids containing an apostrophe or parentheses
			// are used as they stand, so any lookup must spell them exactly.
			parameter = new ECUXMLParameterElement()
			{
				id="PASS_AIR_BAG_STATUS_WARNING_LIGHT_CONTROL"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASS AIR BAG STATUS WARNING LIGHT CONTROL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ИНДИК. УПР. СОСТОЯН. ПОДУШКИ БЕЗОП. ПАСС."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=2
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="FAULT_WARNING_LIGHT_CONTROL"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FAULT WARNING LIGHT CONTROL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "УПРАВЛЕНИЕ ИНДИКАТОРОМ НЕИСПРАВНОСТИ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="COMPUTER_LOCKED_BY_TOOL"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "COMPUTER LOCKED BY TOOL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОМПЬЮТЕР ЗАБЛОКИРОВАН ДИАГНОСТ. ПРИБОРОМ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="COMPUTER_MUST_BE_REPLACED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "COMPUTER MUST BE REPLACED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОМПЬЮТЕР ПОДЛЕЖИТ ЗАМЕНЕ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER'S_AIRBAG(S)_LOCKED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER'S AIRBAG(S) LOCKED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПОДУШКА(И) БЕЗ. ПАССАЖ. ЗАБЛОКИРОВАНА(Ы)"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=4
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_7"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(7)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Reads the whole of StatusCore_05_2102_7 with bit -1. The same id appears again
			// later, pointed at StatusCore_05_2103_7.
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_AIR_BAG_LOCKING_MODE"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_7"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER AIR BAG LOCKING MODE"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "РЕЖИМ БЛОКИР. ПОДУШКИ БЕЗОПАСН. ПАССАЖИРА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2103"
				,command=0
				,mode=0
				,rawcommand="2103"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2103_0"
				,command=0
				,mode=0
				,basenamedata="Core_05_2103"
				,eval="get(0)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// COMP_LOCKED uses bit 3 and is the only flag on StatusCore_05_2103_0.
			parameter = new ECUXMLParameterElement()
			{
				id="COMP_LOCKED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "COMP. LOCKED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОМПЬЮТЕР ЗАБЛОКИРОВАН"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2103"
				,command=0
				,mode=0
				,rawcommand="2103"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2103_1"
				,command=0
				,mode=0
				,basenamedata="Core_05_2103"
				,eval="get(1)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Has the same id and texts as the earlier COMPUTER_MUST_BE_REPLACED, also at bit 1,
			// but is based on StatusCore_05_2103_1. Together with the status light at bit 2, the
			// fault light at bit 3 and PASSENGER'S_AIRBAG(S)_LOCKED at bit 4, it repeats the bit
			// layout used on StatusCore_05_2102_1.
			parameter = new ECUXMLParameterElement()
			{
				id="COMPUTER_MUST_BE_REPLACED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "COMPUTER MUST BE REPLACED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОМПЬЮТЕР ПОДЛЕЖИТ ЗАМЕНЕ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_AIR_BAG_STATUS_LIGHT"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER AIR BAG STATUS LIGHT"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ИНДИКАТОР СОСТОЯНИЯ ПОДУШКИ БЕЗОПАСН. ПАССАЖИРА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=2
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="AIR_BAG_FAULT_WARNING_LIGHT"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "AIR BAG FAULT WARNING LIGHT"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ИНДИКАТОР НЕИСПРАВНОСТИ ПОДУШКИ БЕЗОПАСН."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2103"
				,command=0
				,mode=0
				,rawcommand="2103"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2103_7"
				,command=0
				,mode=0
				,basenamedata="Core_05_2103"
				,eval="get(7)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_AIR_BAG_LOCKING_MODE"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_7"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER AIR BAG LOCKING MODE"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "РЕЖИМ БЛОКИР. ПОДУШКИ БЕЗОПАСН. ПАССАЖИРА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2103"
				,command=0
				,mode=0
				,rawcommand="2103"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2103_2"
				,command=0
				,mode=0
				,basenamedata="Core_05_2103"
				,eval="get(2)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Uses bit 0 of StatusCore_05_2103_2 and is the only flag on that helper.
			parameter = new ECUXMLParameterElement()
			{
				id="LOCKING_SUPPLY_DIAG_OUTSIDE_LIMITS"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_2"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "LOCKING SUPPLY DIAG OUTSIDE LIMITS"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ДИАГНОСТ. ЗАБЛОКИРОВАНА ПИТАНИЕ ВНЕ НОРМЫ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=0
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The second PASSENGER'S_AIRBAG(S)_LOCKED takes bit 4 of StatusCore_05_2103_1 instead
			// of StatusCore_05_2102_1.
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER'S_AIRBAG(S)_LOCKED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2103_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER'S AIRBAG(S) LOCKED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПОДУШКА(И) БЕЗ. ПАССАЖ. ЗАБЛОКИРОВАНА(Ы)"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=4
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The Core_05_210B copies feed the StatusCore_05_210B_ helpers at positions 0 to 3.
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_210B"
				,command=0
				,mode=0
				,rawcommand="210B"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_210B_0"
				,command=0
				,mode=0
				,basenamedata="Core_05_210B"
				,eval="get(0)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Flags on StatusCore_05_210B_0 are spread through the rest of the list: driver front
			// circuit 1 at bit 4, passenger front circuits 1 and 2 at bits 2 and 3, and further
			// down the two seat submarining/chest airbags at bits 0 and 1 and the pyrotechnics
			// fuse circuit at bit 6. Bit 5 of this helper is not used here.
			parameter = new ECUXMLParameterElement()
			{
				id="DRIVER_FRONT_AIR_BAG_CIRCUIT_1"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "DRIVER FRONT AIR BAG CIRCUIT 1"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ВОДИТЕЛЯ ЦЕПЬ 1"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=4
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_FRONT_AIR_BAG_CIRCUIT_1"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER FRONT AIR BAG CIRCUIT 1"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ПАССАЖИРА ЦЕПЬ 1"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=2
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PASSENGER_FRONT_AIR_BAG_CIRCUIT_2"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PASSENGER FRONT AIR BAG CIRCUIT 2"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПЕРЕДНЯЯ ПОДУШКА БЕЗОПАСНОСТИ ПАССАЖИРА ЦЕПЬ 2"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_210B"
				,command=0
				,mode=0
				,rawcommand="210B"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_210B_2"
				,command=0
				,mode=0
				,basenamedata="Core_05_210B"
				,eval="get(2)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The inertia flags on StatusCore_05_210B_2 use bits 0, 1, 3 and 4; bit 2 is assigned
			// to none of them.
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_LEFT-HAND_INERTIA_WHEEL"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_2"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT LEFT-HAND INERTIA WHEEL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПЕРЕДНЯЯ ЛЕВАЯ КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=0
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_RIGHT-HAND_INERTIA_WHEEL"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_2"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT RIGHT-HAND INERTIA WHEEL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПЕРЕДНЯЯ ПРАВАЯ КАТУШКА РЕМНЯ БЕЗОПАСН."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_LEFT-HAND_INERTIA_WHEEL"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_2"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR LEFT-HAND INERTIA WHEEL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЛЕВАЯ ЗАДНЯЯ КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_RIGHT-HAND_INERTIA_REEL"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_2"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR RIGHT-HAND INERTIA REEL"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРАВАЯ ЗАДНЯЯ КАТУШКА РЕМНЯ БЕЗОПАСНОСТИ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=4
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_210B"
				,command=0
				,mode=0
				,rawcommand="210B"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_210B_1"
				,command=0
				,mode=0
				,basenamedata="Core_05_210B"
				,eval="get(1)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The chest-level side airbags take bits 2 to 5 of StatusCore_05_210B_1. The curtain
			// airbags later in the list take bits 0 and 1 of the same helper, so bits 0 to 5 are
			// all assigned.
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_LEFT-HAND_CHEST-LEVEL_SIDE_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT LEFT-HAND CHEST-LEVEL SIDE AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЛЕВАЯ ПЕРЕДНЯЯ БОК. ГРУДНАЯ ПОД. БЕЗОП."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=2
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="FRONT_RIGHT-HAND_CHEST-LEVEL_SIDE_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "FRONT RIGHT-HAND CHEST-LEVEL SIDE AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРАВАЯ ПЕРЕД. БОК. ГРУД. ПОДУШКА БЕЗОП."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=3
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_LEFT-HAND_CHEST-LEVEL_SIDE_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR LEFT-HAND CHEST-LEVEL SIDE AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЛЕВАЯ ЗАДНЯЯ БОК. ГРУДНАЯ ПОД. БЕЗОП."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=4
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_RIGHT-HAND_CHEST-LEVEL_SIDE_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR RIGHT-HAND CHEST-LEVEL SIDE AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРАВАЯ ЗАДНЯЯ БОК. ГРУДНАЯ ПОД. БЕЗОП."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=5
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// These two flags and PYROTECHNICS_BATTERY_FUSE_CIRCUIT go back to
			// StatusCore_05_210B_0 after the groups for the other helpers, so the list is not
			// grouped by helper. The id drops the slash that the display text keeps.
			parameter = new ECUXMLParameterElement()
			{
				id="LEFT-HAND_SEAT_SUBMARININGCHEST_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "LEFT-HAND SEAT SUBMARINING/CHEST AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПД.БЗ.В ПД.СД/ПР.ПОЯС.ЛЯМ.РМ.БЗ.НА Л.СД."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=0
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="RIGHT-HAND_SEAT_SUBMARININGCHEST_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "RIGHT-HAND SEAT SUBMARINING/CHEST AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПД.БЗ.В ПД.СД./ПР.ПОЯС.ЛЯМ.РЕМ.БЗ.ПР.СД."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="PYROTECHNICS_BATTERY_FUSE_CIRCUIT"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_0"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "PYROTECHNICS BATTERY FUSE CIRCUIT"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРЕДОХР. ПИРОТЕХН. ЦЕПИ АККУМУЛ. БАТАРЕИ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=6
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The curtain airbags take bits 0 and 1 of StatusCore_05_210B_1.
			parameter = new ECUXMLParameterElement()
			{
				id="LEFT-HAND_CURTAIN_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "LEFT-HAND CURTAIN AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЛЕВАЯ БОКОВАЯ ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=0
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="RIGHT-HAND_CURTAIN_AIRBAG"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_1"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "RIGHT-HAND CURTAIN AIRBAG"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ПРАВАЯ БОКОВ. ГОЛОВНАЯ ПОДУШКА БЕЗОПАСН."
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_14"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(14)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Both third-row contacts name StatusCore_05_2102_14 with bit -1, the same arrangement
			// as the rear seat-belt trio.
			parameter = new ECUXMLParameterElement()
			{
				id="3RD_ROW_RIGHT-HAND_SEAT_SENSOR_CONTACT"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_14"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "3RD ROW RIGHT-HAND SEAT SENSOR CONTACT"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ПРАВОГО СИДЕНЬЯ 3-ГО РЯДА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="3RD_ROW_LEFT-HAND_SEAT_SENSOR_CONTACT"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_14"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "3RD ROW LEFT-HAND SEAT SENSOR CONTACT"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "КОНТАКТ ДАТЧИКА ЛЕВОГО СИДЕНЬЯ 3-ГО РЯДА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_210B"
				,command=0
				,mode=0
				,rawcommand="210B"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_210B_3"
				,command=0
				,mode=0
				,basenamedata="Core_05_210B"
				,eval="get(3)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// Both roll-hoop flags name StatusCore_05_210B_3 with bit -1. The Line_9 and Line_10
			// impedances carry these circuit names in their ru arrays.
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_LEFT-HAND_AUTOMATIC_ROLL-HOOP"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_3"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR LEFT-HAND AUTOMATIC ROLL-HOOP"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЗАДНЯЯ ЛЕВАЯ ВЫДВИЖНАЯ ДУГА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="REAR_RIGHT-HAND_AUTOMATIC_ROLL-HOOP"
				,command=0
				,mode=0
				,basename="StatusCore_05_210B_3"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "REAR RIGHT-HAND AUTOMATIC ROLL-HOOP"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "ЗАДНЯЯ ПРАВАЯ ВЫДВИЖНАЯ ДУГА"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="Core_05_2102"
				,command=0
				,mode=0
				,rawcommand="2102"
				,replyoffset=0
				,text_len=0
				,command_length=2
				,value="2"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			parameter = new ECUXMLParameterElement()
			{
				id="StatusCore_05_2102_9"
				,command=0
				,mode=0
				,basenamedata="Core_05_2102"
				,eval="get(9)"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { null
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);
			// The last flag reads the whole of StatusCore_05_2102_9, with bit -1 and value "1".
			parameter = new ECUXMLParameterElement()
			{
				id="SIDE_ON_WHICH_STEERING_WHEEL_FITTED"
				,command=0
				,mode=0
				,basename="StatusCore_05_2102_9"
				,langs=new Dictionary<string, string[]>
				{
					{""
						,new string[] { "SIDE ON WHICH STEERING WHEEL FITTED"
							,null
							,null
						}
					},
					{"ru"
						,new string[] { "СТОРОНА РУЛЕВОГО УПРАВЛЕНИЯ"
							,null
							,null
						}
					},
				}
				,replyoffset=0
				,text_len=0
				,command_length=-1
				,value="1"
				,scale=1.0
				,offset=0
				,bit=-1
				,bitwidth=-1
			};
			parameters.Add(parameter);

			// The caller receives the only reference to this list; Activate walks it once and then
			// lets it go.
			return parameters;
		}
	}
}
