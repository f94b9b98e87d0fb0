/*
 * Builds the sensor set for one engine unit from a fixed, in-code list of parameter elements
 * instead of reading an ecuxml file at run time. Activate turns each element into a sensor through
 * the inherited CreateSensor, registers it, and then attaches any per-language names it carries.
 * The list has raw request elements such as Core2101 and Core2102, and derived elements that name
 * one of them in basenamedata and compute their value with an eval expression. Activate may run
 * only once per instance.
 */
using System;
using System.Collections.Generic;



namespace jalvetra
{
	public class Hyundai_D4HB_CANSensorProvider : BaseECUXMLSensorProvider
	{
		
		public const string NAME = "Hyundai_D4HB_CAN.ecuxml";
		/// <summary>
		/// Guards Activate. It is set only after every element has been processed.
		/// </summary>
		private bool isInitialized = false;

		public Hyundai_D4HB_CANSensorProvider()
		{
			
			// Both headers are the same value, so standard and OBD-II requests go to the same CAN
			// address.
			this.Namespace = "Hyundai_D4HB_CAN";
			this.StandardHeader = "7E0";
			this.OBD2Header = "7E0";
			// The "ru" description is empty, so only the English text says anything.
			this.Description = new Dictionary<string, string> { { "en", "Hyundai D4HB CAN (SantaFE)" }, { "ru", "" } };
		}

		/// <summary>
		/// The registry is shared, so sensors registered here sit next to those from any other
		/// provider activated against the same registry.
		/// </summary>
		public override void Activate(SensorRegistry registry) {
			// A second call would register every sensor again, so it is refused outright.
			if (isInitialized) throw new Exception("Can't do double init");

			var sensors = GetAllParameterElements();
			foreach (var p in sensors) {
				// CreateSensor returns null for an element it cannot build. That element is logged
				// and skipped, and the rest still register.
				CoreSensor sensor = CreateSensor(p, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach (var lang in p.langs) {
						// The arguments go in a different order from the stored array: the third
						// entry is passed first, then the short name, then the long name. For the
						// "ru" entries below, that means null, then the short label, then the full
						// description.
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>
		/// Builds a new list on every call. Raw request elements come before the elements that
		/// depend on them, and the registration loop keeps this order.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>() { };

            // Has no rawcommand, eval or basenamedata. It is the first element in the list and
            // carries only an id.
            ECUXMLParameterElement part = new ECUXMLParameterElement() { id = "HyundaiGroup", command=0, mode=0, replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Sends the raw bytes 14FF00 as-is. command and mode stay 0 because rawcommand
            // supplies the whole request.
            part = new ECUXMLParameterElement() { id = "Hyundai.ClearDTC", command=0, mode=0, rawcommand= "14FF00", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // clazz chooses the sensor class that CreateSensor builds, in place of the default
            // one.
            part = new ECUXMLParameterElement() { id = "Hyundai.MIL", command=0, mode=0, clazz= "KWPMILSensor", rawcommand= "1800FF00", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // A base request that the next five elements share through basenamedata.
            // command_length is 2 here, while every derived element uses -1.
            part = new ECUXMLParameterElement() { id = "Core2101", command=0, mode=0, rawcommand= "2101", replyoffset = 0, text_len= 0, command_length= 2, value= "2", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // The eval arithmetic scales whatever get(6) returns. A result of 128 gives
            // 128*0.390625 = 50 percent.
            part = new ECUXMLParameterElement() { id = "RailPressureRegulator", command=0, mode=0, basenamedata= "Core2101", eval= "get(6)*0.390625", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "percent", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "EGRvalve", command=0, mode=0, basenamedata= "Core2101", eval= "get(8)*0.390625", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "percent", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // A get(18) result of 100 gives 100*0.392 = 39.2 in mmpc units.
            part = new ECUXMLParameterElement() { id = "CycleConsumption", command=0, mode=0, basenamedata= "Core2101", eval= "get(18)*0.392", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "mmpc", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "ControlModuleVoltage", command=0, mode=0, basenamedata= "Core2101", eval= "get(19)*0.10109375", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "volts", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // An offset follows the scaling. A get(27) result of 51 gives 51*0.98039-50, about 0.0
            // °C, and 0 gives -50 °C.
            part = new ECUXMLParameterElement() { id = "FuelTemp", command=0, mode=0, basenamedata= "Core2101", eval= "get(27)*0.98039-50", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "celsius", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // The second base request. Every element from Oxygen_O2 through OilLevelStatus names
            // it in basenamedata.
            part = new ECUXMLParameterElement() { id = "Core2102", command=0, mode=0, rawcommand= "2102", replyoffset = 0, text_len= 0, command_length= 2, value= "2", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Each language entry holds three strings: a short label, a long label and a null
            // third slot.
            part = new ECUXMLParameterElement() { id = "Oxygen_O2", command=0, mode=0, basenamedata= "Core2102", eval= "get(13)*0.01953125", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Напр. вычитания ДК","Напряжение вычитания датчиков О2", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "volts", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // An example: a get(14) result of 128 gives 128*0.25-32 = 0.
            part = new ECUXMLParameterElement() { id = "Lambda", command=0, mode=0, basenamedata= "Core2102", eval= "get(14)*0.25-32", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Лямбда-зонд","Лямбда-зонд", null } } } , replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "LambdaTemp", command=0, mode=0, basenamedata= "Core2102", eval= "get(15)*4.7+99", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Лямбда-зонд темп","Темтература лямбда-зонда", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "celsius", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "Oxygen_heater", command=0, mode=0, basenamedata= "Core2102", eval= "get(16)*0.390625", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"ДК, нагреватель","Датчик кислорода, нагреватель", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "percent", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // get_word reads a wider value than get. A result of 1000 gives
            // 1000*0.001678466796875+18, about 19.68 mm.
            part = new ECUXMLParameterElement() { id = "OilLevelRaw", command=0, mode=0, basenamedata= "Core2102", eval= "get_word(21)*0.001678466796875+18", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Уровень масла (необраб.)","Уровень масла двигателя необработанное значение", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "mm", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "OilLevelFiltered", command=0, mode=0, basenamedata= "Core2102", eval= "get_word(21)*0.001678466796875+18", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Уровень масла (фильт.)","Уровень масла двигателя отфильтрованное значение", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "mm", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Subtracts 40 with no scaling, so 0 gives -40 °C and 140 gives 100 °C.
            part = new ECUXMLParameterElement() { id = "EngineOilTemp", command=0, mode=0, basenamedata= "Core2102", eval= "get(23)-40", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "celsius", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "OilLevelLastAverage", command=0, mode=0, basenamedata= "Core2102", eval= "get_word(24)*0.001678466796875+18", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Уровень масла (среднее)","Уровень масла двигателя последнее среднее значение", null } } } , replyoffset = 0, text_len= 0, command_length= -1, units= "mm", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Passes the get(26) result through unchanged, with no units.
            part = new ECUXMLParameterElement() { id = "OilLevelStatus", command=0, mode=0, basenamedata= "Core2102", eval= "get(26)", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Состояние масла (уровень)","Состояние масла (уровень)", null } } } , replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            
			// The caller owns the returned list.
			return sensors;
		}

	}
}
