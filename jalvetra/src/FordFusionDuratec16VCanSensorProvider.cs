/*
 * Registers diagnostic sensors for one ECU. Activate first loads and activates a separate provider
 * from the IC ecuxml file against the same registry, then builds four parameter elements in code
 * and turns each into a sensor through the inherited CreateSensor. InjectorPulseWidth gets its
 * value from the reply of the Core221410 element named in its basenamedata, converted by an eval
 * expression. Activate can succeed only once per instance.
 */
namespace jalvetra;

using System;
using System.Collections.Generic;

public class FordFusionDuratec16VCanSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "FordFusionDuratec16VCan.ecuxml";

	private Boolean isInitialized = false;

	public FordFusionDuratec16VCanSensorProvider():base()
	{
		Namespace = "FordFusionDuratec16VCan";
		StandardHeader = "7E0";
		OBD2Header = "7E0";
		Description = new Dictionary<string, string>{
			{ "en","Ford Fusion Duratec 16V Can" },
			{ "ru","Форд Фьюжн Дюратек 16В Кан" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		if (isInitialized) throw new Exception("Can't do double init");
		
		// The sub-provider's sensors reach the registry before this class's own, and its
		// ErrorCount is added to this one's total. The file name is the same string as
		// FordFusionDuratec16VCan_ICSensorProvider.NAME.
		var sub_ecuxml=new ECUXMLSensorProvider("FordFusionDuratec16VCan_IC.ecuxml");
		sub_ecuxml.Activate(registry);
		ErrorCount = ErrorCount + sub_ecuxml.ErrorCount;

		var allSensors = GetAllParameterElements();

		foreach (var element in allSensors)
		{
			var sensor = CreateSensor(element,registry);
			
			if (null != sensor)
			{
			registry.Add(sensor);

			foreach (var pair in element.langs)
			{
				// Index 2 of each langs array is passed ahead of indices 0 and 1.
				registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
			}
			}
			else
			{
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
		}

		// Set only after the loop finishes, so an exception thrown part way leaves the guard open.
		isInitialized=true;
	}

private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		var elements = new List<ECUXMLParameterElement>();
		
		var element = new ECUXMLParameterElement {
			id="ClearDTC",
			command=0,
			mode=0,
			rawcommand="14FF00",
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
			id="MIL",
			command=0,
			mode=0,
			clazz="KWPMILSensor",
			rawcommand="1800FF00",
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
			id="Core221410",
			command=0,
			mode=0,
			rawcommand="221410",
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
		// If get_word(0) yields 1250, the eval gives 1250*0.008 = 10 ms. Its base Core221410 is
		// added just before it.
		element = new ECUXMLParameterElement {
			id="InjectorPulseWidth",
			command=0,
			mode=0,
			basenamedata="Core221410",
			eval="get_word(0)*0.008",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="ms",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		return elements;
	}
}
