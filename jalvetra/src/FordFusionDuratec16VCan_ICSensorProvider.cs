/*
 * Builds four parameter elements in code for the IC module, creates a sensor from each through the
 * inherited CreateSensor, and registers each sensor with its locale entries. ECUFuelLevel gets its
 * value from the reply of the Core226185 element named in basenamedata. Unlike the main Fusion
 * provider, StandardHeader and OBD2Header differ here.
 */
namespace jalvetra;

using System;
using System.Collections.Generic;

public class FordFusionDuratec16VCan_ICSensorProvider : BaseECUXMLSensorProvider
{
	public const string NAME = "FordFusionDuratec16VCan_IC.ecuxml";

	private Boolean isInitialized = false;

	public FordFusionDuratec16VCan_ICSensorProvider():base()
	{
		Namespace = "FordFusionDuratec16VCanIC";
		StandardHeader = "720";
		OBD2Header = "7E0";
		Description = new Dictionary<string, string>{
			{ "en","Ford Fusion Duratec 16V Can IC" },
			{ "ru","Форд Фьюжн Дюратек 16В Кан IC" }
		};
	}

	public override void Activate(SensorRegistry registry)
	{
		// Guards against registering the same sensors twice on one instance. The flag is set only
		// after the loop completes.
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
				// A null result is logged and skipped, so the remaining elements are still
				// registered.
				Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
		}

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
			id="Core226185",
			command=0,
			mode=0,
			rawcommand="226185",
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
		// If get(0) yields 51, the eval gives 51*100/255 = 20 percent, and 255 gives 100.
		element = new ECUXMLParameterElement {
			id="ECUFuelLevel",
			command=0,
			mode=0,
			basenamedata="Core226185",
			eval="get(0)*100/255",
			langs=new Dictionary<string, string[]> {
				{"",new string[] { null, null, null} }
			},
			replyoffset=0,
			text_len=0,
			command_length=-1,
			units="percent",
			scale=1.0,
			offset=0.0,
			bit=-1,
			bitwidth=-1
		};
		elements.Add( element );
		return elements;
	}
}
