/*
 * Registers engine sensors for one ECU, with every element defined in code. Activate builds the
 * list, creates a sensor from each element through the inherited CreateSensor, adds it to the
 * registry and then registers its locale entries. Elements that yield no sensor are logged and
 * skipped. Most readings come in pairs: a Core element holds the raw request, and the element
 * after it names that Core id in basenamedata and converts the reply either by an eval expression
 * or by word/dword scaling.
 */
namespace jalvetra;

using System;
using System.Collections.Generic;

/// <summary>
/// The isInitialized flag belongs to each instance, so a second instance can still register the
/// same sensors into a registry.
/// </summary>
public class Ford_MondeoDuratorq2003SensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "Ford_MondeoDuratorq2003.ecuxml";

	private Boolean isInitialized = false;

	public Ford_MondeoDuratorq2003SensorProvider():base()
	{
		// No StandardHeader or OBD2Header is assigned, so both keep whatever the base constructor
		// leaves in them.
		Namespace = "Ford_MondeoDuratorq2003";
		Description = new Dictionary<string, string>{
			{ "en","Ford Mondeo J1850 Duratorq 2003" },
			{ "ru","Форд Мондейо J1850 Дюраторк 2003" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		// A second call on the same instance throws instead of adding duplicate sensors to the
		// registry.
		if (isInitialized) throw new Exception("Can't do double init");

		var allSensors = GetAllParameterElements();

		foreach (var element in allSensors)
		{
			// Elements reach CreateSensor in list order, so each Core element is already in the
			// registry when the derived element naming it is created.
			var sensor = CreateSensor(element,registry);
			
			if (null != sensor)
			{
			registry.Add(sensor);

			foreach (var pair in element.langs)
			{
				// Index 2 of the langs array is passed before indices 0 and 1. For InjPulseCorr1,
				// the ru entry supplies only index 0 as its short label and leaves indices 1 and 2
				// null.
				registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
			}
			}
			else
			{
				// The log tag names ECUXMLSensorProvider rather than this class, and the loop
				// carries on with the next element.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
		}

		// This is reached only if every iteration completed, so an exception part way leaves the
		// instance able to run Activate again.
		isInitialized=true;
	}

private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		var elements = new List<ECUXMLParameterElement>();
		
		// FordGroup sets only its id and the shared defaults, with no rawcommand, eval or base
		// name.
		var element = new ECUXMLParameterElement {
			id="FordGroup",
			command=0,
			mode=0,
			replyoffset=0,
			text_len=0,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add(element);
		// MIL uses the sensor class given in clazz, which is a different class from the
		// KWPMILSensor used by the Fusion providers.
		element = new ECUXMLParameterElement {
			id="MIL",
			command=0,
			mode=0,
			clazz="jalvetra.MILSensor",
			rawcommand="13",
			replyoffset=0,
			text_len=0,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="ClearDTC",
			command=0,
			mode=0,
			rawcommand="14",
			replyoffset=0,
			text_len=0,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// Core elements share one shape: rawcommand, command_length 3, value "3" and no langs. The
		// derived elements that follow carry the units and names.
		element = new ECUXMLParameterElement {
			id="Core221505",
			command=0,
			mode=0,
			rawcommand="221505",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// The factor 0.0078125 is 1/128, so if get_word(0) yields 12800 the eval gives 100 kph.
		element = new ECUXMLParameterElement {
			id="Speed",
			command=0,
			mode=0,
			basenamedata="Core221505",
			eval="get_word(0)*0.0078125",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="kph",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22000C",
			command=0,
			mode=0,
			rawcommand="22000C",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// If get_word(0) yields 3200, the eval gives 3200/4 = 800 rpm.
		element = new ECUXMLParameterElement {
			id="RPM",
			command=0,
			mode=0,
			basenamedata="Core22000C",
			eval="get_word(0)/4",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="rpm",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core220005",
			command=0,
			mode=0,
			rawcommand="220005",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// The eval subtracts 40 from a single value: 130 gives 90 celsius, and 0 gives the lowest
		// reading, -40.
		element = new ECUXMLParameterElement {
			id="CoolantTemp",
			command=0,
			mode=0,
			basenamedata="Core220005",
			eval="get(0)-40",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="celsius",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22000F",
			command=0,
			mode=0,
			rawcommand="22000F",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// Uses the same conversion as CoolantTemp, applied to the reply of Core22000F.
		element = new ECUXMLParameterElement {
			id="IntakeAirTemp",
			command=0,
			mode=0,
			basenamedata="Core22000F",
			eval="get(0)-40",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="celsius",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core221412",
			command=0,
			mode=0,
			rawcommand="221412",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// There is no eval here. The value is read as a signed word, with the factor 0.0625 held
		// both in word and in scale, and the ru locale adds a short and a long label.
		element = new ECUXMLParameterElement {
			id="CycleConsumption",
			command=0,
			mode=0,
			basenamedata="Core221412",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }, {"ru",new string[] { "Жел.масса топлива", "Желаемая масса топлива", null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="mgpc",
			word="0.0625",
			signed=true,
			scale=0.0625,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22098A",
			command=0,
			mode=0,
			rawcommand="22098A",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// InjPulseCorr1 to InjPulseCorr4 differ only in the digit of their id, their base Core id
		// and their ru label. Each reads a signed dword, with the factor 0.00001 held both in
		// dword and in scale.
		element = new ECUXMLParameterElement {
			id="InjPulseCorr1",
			command=0,
			mode=0,
			basenamedata="Core22098A",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }, {"ru",new string[] { "Кор.впрыска Ц1", null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="mg",
			dword="0.00001",
			signed=true,
			scale=0.00001,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22098B",
			command=0,
			mode=0,
			rawcommand="22098B",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="InjPulseCorr2",
			command=0,
			mode=0,
			basenamedata="Core22098B",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }, {"ru",new string[] { "Кор.впрыска Ц2", null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="mg",
			dword="0.00001",
			signed=true,
			scale=0.00001,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22098C",
			command=0,
			mode=0,
			rawcommand="22098C",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="InjPulseCorr3",
			command=0,
			mode=0,
			basenamedata="Core22098C",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }, {"ru",new string[] { "Кор.впрыска Ц3", null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="mg",
			dword="0.00001",
			signed=true,
			scale=0.00001,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22098D",
			command=0,
			mode=0,
			rawcommand="22098D",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="InjPulseCorr4",
			command=0,
			mode=0,
			basenamedata="Core22098D",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }, {"ru",new string[] { "Кор.впрыска Ц4", null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="mg",
			dword="0.00001",
			signed=true,
			scale=0.00001,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core220010",
			command=0,
			mode=0,
			rawcommand="220010",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// If get_word(0) yields 2500, the eval gives 2500/100 = 25 grpersec.
		element = new ECUXMLParameterElement {
			id="MAF",
			command=0,
			mode=0,
			basenamedata="Core220010",
			eval="get_word(0)/100",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="grpersec",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core221633",
			command=0,
			mode=0,
			rawcommand="221633",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// A word of 65535 gives 65535/13107 = 5 volts.
		element = new ECUXMLParameterElement {
			id="MAF_Voltage",
			command=0,
			mode=0,
			basenamedata="Core221633",
			eval="get_word(0)/13107",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="volts",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core22000B",
			command=0,
			mode=0,
			rawcommand="22000B",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// The eval passes get(0) through unchanged, so one unit of the reply is one kpa.
		element = new ECUXMLParameterElement {
			id="IntakeManifoldPressure",
			command=0,
			mode=0,
			basenamedata="Core22000B",
			eval="get(0)",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="kpa",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core220900",
			command=0,
			mode=0,
			rawcommand="220900",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// If get_word(0) yields 5120, the eval gives 5120/1024 = 5 volts.
		element = new ECUXMLParameterElement {
			id="MAP_Voltage",
			command=0,
			mode=0,
			basenamedata="Core220900",
			eval="get_word(0)/1024",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="volts",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core220023",
			command=0,
			mode=0,
			rawcommand="220023",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// If get_word(0) yields 500, the eval gives 500*10 = 5000 kPa.
		element = new ECUXMLParameterElement {
			id="FuelPressure",
			command=0,
			mode=0,
			basenamedata="Core220023",
			eval="get_word(0)*10",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="kPa",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core221172",
			command=0,
			mode=0,
			rawcommand="221172",
			replyoffset=0,
			text_len=0,
			command_length=3,
			value="3",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// Reads one value with the factor 0.0625, so 224 gives 14 volts.
		element = new ECUXMLParameterElement {
			id="ControlModuleVoltage",
			command=0,
			mode=0,
			basenamedata="Core221172",
			eval="get(0)*0.0625",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="volts",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// The list holds 33 elements, in the order Activate registers them.
		return elements;
	}
}
