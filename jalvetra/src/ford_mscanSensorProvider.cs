/*
 * Registers tire pressure monitoring sensors for one module, with the elements defined in code.
 * Activate runs once per instance, creating a sensor from each element and registering it with its
 * locale entries. Two kinds of reading appear. Four ID elements take the reply of their own Core
 * request as a dump. Four pressure elements read a word at a fixed reply offset from a shared
 * Front or Rear request, so one request feeds two wheels.
 */
namespace jalvetra;

using System;
using System.Collections.Generic;

public class ford_mscanSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "ford_mscan.ecuxml";

	private Boolean isInitialized = false;

	public ford_mscanSensorProvider():base()
	{
		Namespace = "FordMSCan";
		// Only StandardHeader is set, so OBD2Header keeps whatever the base constructor leaves in
		// it.
		StandardHeader = "726";
		Description = new Dictionary<string, string>{
			{ "en","Ford MSCAN sensors (TPMS)" },
			{ "ru","Датчики тормозной программы Форд (Контроль давления в шинах" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		// Throws on a second call, so the registry does not receive these sensors twice.
		if (isInitialized) throw new Exception("Can't do double init");

		var allSensors = GetAllParameterElements();

		foreach (var element in allSensors)
		{
			var sensor = CreateSensor(element,registry);
			
			if (null != sensor)
			{
			registry.Add(sensor);

			foreach (var pair in element.langs)
			{
				registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
			}
			}
			else
			{
				// A failed element is logged under the ECUXMLSensorProvider tag and skipped, and
				// the rest still register.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
		}

		isInitialized=true;
	}

private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		var elements = new List<ECUXMLParameterElement>();
		
		var element = new ECUXMLParameterElement {
			id="Core224101",
			command=0,
			mode=0,
			rawcommand="224101",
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
		// Both basenameraw and basenamedata point at Core224101, and is_dump is set with text_len
		// 4, whereas the numeric elements all have text_len 0. The other three ID elements repeat
		// this pattern with Core224102 to Core224104.
		element = new ECUXMLParameterElement {
			id="ID_TireSensorLF",
			command=0,
			mode=0,
			basenameraw="Core224101",
			basenamedata="Core224101",
			is_dump=true,
			replyoffset=0,
			text_len=4,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core224102",
			command=0,
			mode=0,
			rawcommand="224102",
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
			id="ID_TireSensorRF",
			command=0,
			mode=0,
			basenameraw="Core224102",
			basenamedata="Core224102",
			is_dump=true,
			replyoffset=0,
			text_len=4,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core224103",
			command=0,
			mode=0,
			rawcommand="224103",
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
			id="ID_TireSensorRR",
			command=0,
			mode=0,
			basenameraw="Core224103",
			basenamedata="Core224103",
			is_dump=true,
			replyoffset=0,
			text_len=4,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="Core224104",
			command=0,
			mode=0,
			rawcommand="224104",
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
			id="ID_TireSensorLR",
			command=0,
			mode=0,
			basenameraw="Core224104",
			basenamedata="Core224104",
			is_dump=true,
			replyoffset=0,
			text_len=4,
			command_length=-1,
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// TireSensorFront is a request holder with no langs, command_length -1 and scale 0.0. The
		// LF and RF elements read its reply through basenameraw.
		element = new ECUXMLParameterElement {
			id="TireSensorFront",
			command=0,
			mode=0,
			rawcommand="224140",
			replyoffset=0,
			text_len=0,
			command_length=-1,
			value="0",
			scale=0.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// Reads a word at reply offset 3 of the front reply, with the factor 0.34475 held both in
		// word and in scale. RF reads offset 5 the same way.
		element = new ECUXMLParameterElement {
			id="TireSensorLF",
			command=0,
			mode=0,
			basenameraw="TireSensorFront",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=3,
			text_len=0,
			command_length=-1,
			units="kPa",
			word="0.34475",
			scale=0.34475,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="TireSensorRF",
			command=0,
			mode=0,
			basenameraw="TireSensorFront",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=5,
			text_len=0,
			command_length=-1,
			units="kPa",
			word="0.34475",
			scale=0.34475,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="TireSensorRear",
			command=0,
			mode=0,
			rawcommand="224141",
			replyoffset=0,
			text_len=0,
			command_length=-1,
			value="0",
			scale=0.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// On the rear request the offsets run the other way: LR reads offset 5 and RR reads offset
		// 3, the reverse of LF and RF on the front.
		element = new ECUXMLParameterElement {
			id="TireSensorLR",
			command=0,
			mode=0,
			basenameraw="TireSensorRear",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=5,
			text_len=0,
			command_length=-1,
			units="kPa",
			word="0.34475",
			scale=0.34475,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		element = new ECUXMLParameterElement {
			id="TireSensorRR",
			command=0,
			mode=0,
			basenameraw="TireSensorRear",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=3,
			text_len=0,
			command_length=-1,
			units="kPa",
			word="0.34475",
			scale=0.34475,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// TireLastTemp sends its own request and reads reply offset 1 directly. It is the only
		// element in these providers with a nonzero offset, -40.0, and its single langs entry
		// supplies English short and long labels.
		element = new ECUXMLParameterElement {
			id="TireLastTemp",
			command=0,
			mode=0,
			rawcommand="224160",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { "Tire Temp", "Tire Last Temperature", null} }
			},
			replyoffset=1,
			text_len=0,
			command_length=-1,
			units="celsius",
			value="1",
			scale=1.0,
			offset=-40.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		// Elements are returned in declaration order, so each base request is registered before
		// the elements that read it.
		return elements;
	}
}
