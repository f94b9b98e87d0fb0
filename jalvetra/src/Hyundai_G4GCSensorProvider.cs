/*
 * Builds the sensor set for one engine control unit from a table written in code, on top of a
 * generic provider created from the relative path "../kwp2000.ecuxml". The constructor only sets
 * the namespace and the description. Activate first activates the generic provider on the same
 * registry and adds its ErrorCount. It then turns each element returned by GetAllParameterElements
 * into a sensor, registers it and registers that sensor's language entries. The isInitialized flag
 * allows one Activate per instance.
 */
using System;
using System.Collections.Generic;


namespace jalvetra
{
	/// <summary>
	/// Sensor provider for Hyundai_G4GC.ecuxml
	/// </summary>
	public class Hyundai_G4GCSensorProvider : BaseECUXMLSensorProvider
	{
		
		/// <summary>
		/// Public constant equal to the namespace set in the constructor plus the .ecuxml
		/// extension.
		/// </summary>
		public const String NAME = "Hyundai_G4GC.ecuxml";
		
		/// <summary>
		/// Activate checks this first and sets it only on its last line, after every element has
		/// been handled.
		/// </summary>
		private bool isInitialized = false;
		
		/// <summary>
		/// Create Hyundai_G4GCSensorProvider
		/// </summary>
		public Hyundai_G4GCSensorProvider() : base()
		{
			//Set namespace and namespace locale
			Namespace = "Hyundai_G4GC";
			
			// A new dictionary, keyed by language code, is assigned to Description, so any earlier
			// contents of that property are dropped.
			Description = new Dictionary<String,String>();
			
			Description.Add("en","Hyundai G4GC KWP");
		
			// The Russian description is the empty string rather than being left out, so the "ru"
			// key exists but has no text.
			Description.Add("ru","");
		
		}
		
		/// <summary>
		/// The order is fixed: all sensors from the generic KWP2000 spec go into the registry
		/// before any sensor from this table. If the generic activation throws, nothing from this
		/// table is added. Because isInitialized is set only at the end, an exception in either
		/// stage leaves the flag false, and a later call runs the whole sequence again, base
		/// activation included.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// A second call on an instance whose first call completed throws a plain Exception
			// before the generic provider is built again.
			if (isInitialized)
				throw new Exception("Can't do double init");
			
			//initialize base ECUXML provider for control module sensors
			ECUXMLSensorProvider baseECUXML = new ECUXMLSensorProvider("../kwp2000.ecuxml");

			//run base activation
			baseECUXML.Activate(registry);

			//add base error count
			ErrorCount += baseECUXML.ErrorCount;
			
			
			//get all parameter elements of this ECU spec
			
			List<ECUXMLParameterElement> parameter_elements = GetAllParameterElements();
			
			//for each parameter element
			foreach(ECUXMLParameterElement e in parameter_elements)
			{
				// CreateSensor is inherited and receives both the element and the registry. A null
				// result is the only failure handled here, and it does not stop the loop.
				CoreSensor sensor = CreateSensor(e,registry);
				if (sensor !=null)
				{
					// Locales are registered only for sensors that were added to the registry.
					registry.Add(sensor);
					// Each langs entry maps a language key to a three-slot array. In this table
					// the key is either "ru" or the empty string, and some arrays hold only nulls.
					foreach(KeyValuePair<String, String[]> p in e.langs)
					{
						// The argument order differs from the array order: slot 2 is passed first,
						// then slot 0, then slot 1. For InjectorPulseWidth1 that is null, then
						// "Имп.форсунки 1-й цил.", then the longer sentence.
						registry.AddLocale(sensor,p.Key,p.Value[2],p.Value[0],p.Value[1]);
					}
				}
				else
				{
					// The element is skipped and logged under the generic provider's tag with its
					// id. It gets no registry entry and no locale, and ErrorCount is not changed.
					Logger.error("ECUXMLSensorProvider","Sensor is null: "+e.id);
				}
			}
			
			isInitialized = true;
		}

		
		/// <summary>
		/// Builds the whole parameter table in a fixed order, which is also the order in which
		/// Activate creates and registers the sensors. Every entry uses command 0, mode 0, text_len
		/// 0 and command_length -1, so the entries differ by replyoffset, scale, offset, units,
		/// langs and the bit fields.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			
			// One variable is reused, but each block starts with a new instance. The list holds
			// references, so setting fields on an object that was already added would change an
			// entry already in the list.
			ECUXMLParameterElement ep=null;
			
			// The first two entries set only the common fields, with scale 1 and replyoffset 0.
			// They set no basenamedata, units, langs or value string.
			ep = new ECUXMLParameterElement();
			ep.id = "siemens";
			ep.command = 0;
			ep.mode = 0;
			ep.replyoffset = 0;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.scale = 1;
			ep.offset = 0;
			ep.bit = -1;
			ep.bitwidth = -1;
			
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "HyundaiGroup";
			ep.command = 0;
			ep.mode = 0;
			ep.replyoffset = 0;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.scale = 1;
			ep.offset = 0;
			ep.bit = -1;
			ep.bitwidth = -1;
			
			result.Add(ep);

			// Written as an object initializer instead of separate assignments; both forms set the
			// same fields. This entry also reads at replyoffset 0, like the two before it.
			ep = new ECUXMLParameterElement{
				id = "ControlModuleVoltage", 
				command = 0, 
				mode = 0,
				basenamedata="Core",
				langs = new Dictionary<string, string[]>()
				{ 
					{"",  new string[3] { null, null, null} },
				},
				replyoffset = 0, 
				text_len = 0, 
				command_length = -1, 
				units="volts",
				value = " 0.1016 ",
				scale = 0.1016,
				offset = 0,
				bit=-1,
				bitwidth=-1,
			};
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "CoolantTempVoltage";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			// The voltage entries at offsets 2, 4, 6 and 10 all use scale 0.01953125, which is
			// exactly 5/256, with offset 0.
			ep.replyoffset = 2;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			// The value string repeats the scale with one space on each side. Every entry in the
			// table keeps its value or wordle string equal to the scale set on the next line.
			ep.value = " 0.01953125 ";
			ep.scale = 0.01953125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "CoolantTemp";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 3;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="celsius";
			ep.value = " 0.75 ";
			ep.scale = 0.75;
			// Coolant and intake air temperature share scale 0.75 and offset -48; these are the
			// only negative offsets in the table.
			ep.offset = -48;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "IntakeAirTempVoltage";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 4;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			ep.value = " 0.01953125 ";
			ep.scale = 0.01953125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "IntakeAirTemp";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 5;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="celsius";
			ep.value = " 0.75 ";
			ep.scale = 0.75;
			ep.offset = -48;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "ThrottlePositionVoltage";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 6;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			ep.value = " 0.01953125 ";
			ep.scale = 0.01953125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "ThrottlePosition";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 7;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="percent";
			ep.value = " 0.4686 ";
			ep.scale = 0.4686;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TPS_AD_MMV_IS";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Адап.пол.дроселя", "Адаптированное положение дроселя", null} },
			};
			// This is the first entry to set wordle instead of value. The next replyoffset is at
			// least two past each wordle entry and one past each value entry. For example, 8 is
			// followed by 10 and 17 by 18, with gaps after 21 (next is 26) and after 42 (next is
			// 46).
			ep.replyoffset = 8;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="percent";
			ep.wordle = " 0.0018252 ";
			ep.scale = 0.0018252;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "MAP_Voltage";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 10;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			ep.value = " 0.01953125 ";
			ep.scale = 0.01953125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "MAF";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			// Scale 0.03125 is 1/32.
			ep.replyoffset = 11;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="kgperhour";
			ep.wordle = " 0.03125 ";
			ep.scale = 0.03125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "IntakeManifoldPressure";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 13;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="kPa";
			ep.wordle = " 0.00829175 ";
			ep.scale = 0.00829175;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "CyclicAirflow";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Цикловой расход воздуха", "Цикл. расход воздуха", null} },
			};
			ep.replyoffset = 15;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="mgpc";
			ep.wordle = " 0.02119478 ";
			ep.scale = 0.02119478;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "MAF_FAC_ALTI_MMV";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 17;
			ep.text_len = 0;
			ep.command_length = -1;
			// Units are set to the empty string rather than left unset. The scale 0.0078125 is
			// 1/128.
			ep.units="";
			ep.value = " 0.0078125 ";
			ep.scale = 0.0078125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "Speed";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			// Speed, RPM and JRPMSxx all use scale 1. Speed sets value and occupies offset 18
			// alone. RPM sets wordle at 19, and the next entry starts two offsets later, at 21.
			ep.replyoffset = 18;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="kph";
			ep.value = " 1 ";
			ep.scale = 1;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "RPM";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 19;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="rpm";
			ep.wordle = " 1 ";
			ep.scale = 1;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "JRPMSxx";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null} },
			};
			ep.replyoffset = 21;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="rpm";
			ep.wordle = " 1 ";
			ep.scale = 1;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "Oxygen_b1s1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			// Scale 0.0048828125 is 5/1024, a quarter of the 5/256 used by the voltage entries
			// above. Both oxygen entries use it, at offsets 26 and 28.
			ep.replyoffset = 26;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			ep.wordle = " 0.0048828125 ";
			ep.scale = 0.0048828125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "Oxygen_b1s2";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 28;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="volts";
			ep.wordle = " 0.0048828125 ";
			ep.scale = 0.0048828125;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TimingAdvance";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"",  new string[3] { "УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null} },
			};
			ep.replyoffset = 30;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="degree";
			ep.value = " -0.375 ";
			// The four timing entries differ only in replyoffset (30 to 33) and in the cylinder
			// number in their labels. Each has scale -0.375 with offset 72, the only negative
			// scale in the table.
			ep.scale = -0.375;
			ep.offset = 72;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TimingAdvance2";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"",  new string[3] { "УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null} },
			};
			ep.replyoffset = 31;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="degree";
			ep.value = " -0.375 ";
			ep.scale = -0.375;
			ep.offset = 72;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TimingAdvance3";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"",  new string[3] { "УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null} },
			};
			ep.replyoffset = 32;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="degree";
			ep.value = " -0.375 ";
			ep.scale = -0.375;
			ep.offset = 72;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TimingAdvance4";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"",  new string[3] { "УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null} },
			};
			ep.replyoffset = 33;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="degree";
			ep.value = " -0.375 ";
			ep.scale = -0.375;
			ep.offset = 72;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "InjectorPulseWidth1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null} },
			};
			// The five injector entries share scale 0.004 and units ms at offsets 34, 36, 38, 40
			// and 42. The last of them, InjectorPulseWidth, has no cylinder number.
			ep.replyoffset = 34;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "InjectorPulseWidth2";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null} },
			};
			ep.replyoffset = 36;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "InjectorPulseWidth3";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null} },
			};
			ep.replyoffset = 38;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "InjectorPulseWidth4";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null} },
			};
			ep.replyoffset = 40;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "InjectorPulseWidth";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"ru", new string[3] { "Впрыск", "Длительность времени впрыска", null} },
			};
			ep.replyoffset = 42;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "ClosedLoop";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{
				{"",  new string[3] { "LV_IGK", null, null} },
			};
			ep.replyoffset = 46;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.value = " 1 ";
			ep.scale = 1;
			ep.offset = 0;
			// ClosedLoop is the only entry with bit set to 0 instead of -1, and it sets no units;
			// bitwidth stays -1 as in every other entry.
			ep.bit=0;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "STFT1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 47;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="percent";
			ep.wordle = " 0.00152587890625 ";
			// The last four entries, at offsets 47 to 53, are the only ones marked signed. Scale
			// 0.00152587890625 equals 100/65536, and TI_AD_ADD_MMV_1 among them uses 0.004
			// instead.
			ep.signed = true;
			ep.scale = 0.00152587890625;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "LAM_MV_1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 49;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="percent";
			ep.wordle = " 0.00152587890625 ";
			ep.signed = true;
			ep.scale = 0.00152587890625;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "TI_AD_ADD_MMV_1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 51;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="ms";
			ep.wordle = " 0.004 ";
			ep.signed = true;
			ep.scale = 0.004;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			ep = new ECUXMLParameterElement();
			ep.id = "LTFT1";
			ep.command = 0;
			ep.mode = 0;
			ep.basenamedata="Core";
			ep.langs = new Dictionary<string, string[]>()
			{ 
			{"",  new string[3] { null, null, null} },
			};
			ep.replyoffset = 53;
			ep.text_len = 0;
			ep.command_length = -1;
			ep.units="percent";
			ep.wordle = " 0.00152587890625 ";
			ep.signed = true;
			ep.scale = 0.00152587890625;
			ep.offset = 0;
			ep.bit=-1;
			ep.bitwidth=-1;
			result.Add(ep);

			
			// A new list is built on each call, so nothing from the table is stored in the
			// provider between calls.
			return result;
		}

	}
}
