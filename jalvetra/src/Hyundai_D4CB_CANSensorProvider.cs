/*
 * Builds a fixed list of parameter descriptions for a Hyundai D4CB engine unit reached over CAN.
 * On activation, each description becomes a sensor registered with its locale texts. The
 * constructor sets the namespace, two header strings and the display description. Activate then
 * walks GetAllParameterElements, passes each element to the inherited CreateSensor, adds every
 * non-null result to the registry and copies the element's language entries. Most measured values
 * are not requested on their own: they name the Core2101 element through basenamedata and compute
 * their reading from it with an eval expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_D4CB_CANSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_D4CB_CAN.ecuxml";

		/// <summary>
		/// Set only after the whole element list has been processed, so an exception part way
		/// through Activate leaves it false.
		/// </summary>
		bool isInitialized;

		public Hyundai_D4CB_CANSensorProvider() : base ()
		{
			this.Namespace = "Hyundai_D4CB";
            StandardHeader = "7E7";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                {"en", "Hyundai D4CB CAN (H1)"},
                {"ru", "Хендай D4CB CAN (H1)"}
            };
        }
		
		/// <summary>
		/// A second call throws before anything is created. Each element is handed to the base
		/// class's CreateSensor, and a null result is logged with the element id and skipped, so
		/// the loop goes on.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            var elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement ele in elements)
            {
                var s = CreateSensor(ele, registry);
                if (s != null)
                {
                    registry.Add(s);

                    foreach (var lang in ele.langs)
                    {
                        // Array slot 2 is passed before slots 0 and 1, so the order inside each
                        // langs array differs from the AddLocale parameter order. An entry with an
                        // empty key and a new string[3] hands AddLocale an empty language key and
                        // three nulls.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }          
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
                }
            }          
            this.isInitialized = true;
		}

        /// <summary>
        /// Builds a new list on every call, and Activate creates and registers sensors in this
        /// list's order.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement pe;

            pe = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id="ClearDTC",
                rawcommand = "14FF00",
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id = "MIL",
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
            };
            list.Add(pe);

            // Core2101 is the only entry with raw command 2101. The later entries name it in
            // basenamedata instead of carrying their own rawcommand, and its command_length and
            // value travel with the element into CreateSensor.
            pe = new ECUXMLParameterElement
            {
                id = "Core2101",
                rawcommand = "2101",
                command_length = 2,
                value = "2"
            };
            list.Add(pe);

            // The eval text picks a position of the Core2101 data with get and scales it. If
            // get(5) yields 100, the reading is 100 × 0.9765 = 97.65 MPa.
            pe = new ECUXMLParameterElement
            {
                id = "FuelPressure",
                basenamedata = "Core2101",
                eval ="get(5)*0.9765",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "MPa"
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
			{
				id = "RailPressureRegulator",
                basenamedata = "Core2101",
                eval ="get(6)*0.398",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "percent"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
                id = "EGRvalve",
                basenamedata = "Core2101",
                eval = "get(8)*0.398",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "percent"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
                id = "CycleConsumption",
                basenamedata = "Core2101",
                eval = "get(18)*0.392",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "mmpc"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
                id = "ControlModuleVoltage",
                basenamedata = "Core2101",
                eval = "get(19)*0.0819",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "volts"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
                id = "RailPressureRegulator",
                basenamedata = "Core2101",
                eval = "get(26)*0.39215",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "percent"
			};
			list.Add(pe);

			// Subtracting 50 after scaling lets the reading drop below zero: get(27) of 100 gives
			// 100 × 0.7882 − 50 = 28.82 °C, and get(27) of 0 gives −50 °C.
			pe = new ECUXMLParameterElement
			{
                id = "FuelTemp",
                basenamedata = "Core2101",
                eval = "get(27)*0.7882-50",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "celsius"
			};
			list.Add(pe);

			// Shares the MPa units of FuelPressure but uses its own factor, so get(33) of 100
			// reads as 98 MPa.
			pe = new ECUXMLParameterElement
			{
                id = "TargetFuelPressure",
                basenamedata = "Core2101",
                eval = "get(33)*0.98",
                langs = new Dictionary<string, string[]>
                {
                    {"", new string[3] }
                },
                units = "MPa"
			};
			list.Add(pe);

			return list;
        }
    }
}
