/*
 * Registers the diagnostic sensors for one diesel engine controller into a shared SensorRegistry.
 * Activate first runs a separate ECUXMLSensorProvider against the same registry and adds its error
 * count to this provider's own. It then turns a hard-coded list of parameter descriptions into
 * sensors through the inherited CreateSensor, and adds each sensor with its localized names. A
 * flag makes a second Activate call on the same instance throw.
 */
using System;
using System.Collections.Generic;

using lorvolia.ECUXML;

namespace jalvetra
{
   /// <summary>
   /// Relies on inherited members (Namespace, Description, ErrorCount, CreateSensor) instead of
   /// reading parameter definitions from a file; every parameter is built in code by
   /// GetAllParameterElements.
   /// </summary>
   public class BoschEDC16_CF4_DieselSensorProvider : BaseECUXMLSensorProvider
   {
      public const string NAME = "BoschEDC16_CF4_Diesel.ecuxml";
      /// <summary>
      /// Set only as the last step of Activate. If an exception escapes partway through, it stays
      /// false and a later call runs the whole sequence again, including the separate provider and
      /// the sensors already added.
      /// </summary>
      private bool isInitialized = false;

      /// <summary>
      /// Sets only identifying metadata; no sensors are created until Activate is called with a
      /// registry.
      /// </summary>
      public BoschEDC16_CF4_DieselSensorProvider()
      {
         Namespace = "DieselBoschEDC16_CF4";
         // Keys are language codes. The "ru" entry is an empty string, so any lookup for that
         // language gets empty text rather than a missing key.
         Description = new Dictionary<string, string>()
         {
            { "en", "Fiat (Bosch EDC16 CF4 Diesel)" },
            { "ru", "" }
         };
      }

      public override void Activate(SensorRegistry registry)
      {
         // Throws a plain Exception instead of returning quietly, so callers must make sure each
         // instance is activated once.
         if (isInitialized) { throw new Exception("Can't do double init"); }

         // This provider is activated before any of this class's own sensors are created, so its
         // sensors enter the registry first.
         ECUXMLSensorProvider bootmodeProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
         bootmodeProvider.Activate(registry);

         // Adds, not assigns, so errors counted earlier on this instance are kept and the total
         // covers both providers.
         ErrorCount += bootmodeProvider.ErrorCount;

         // The list is rebuilt on every call; no element objects are shared between calls or
         // instances.
         List<ECUXMLParameterElement> targetSensors = GetAllParameterElements();

         foreach (ECUXMLParameterElement element in targetSensors)
         {
            // CreateSensor may return null for an element it cannot turn into a sensor. That case
            // is logged and skipped, so one bad element does not stop the rest from registering.
            CoreSensor sensor = CreateSensor(element, registry);
            if (sensor != null)
            {
               registry.Add(sensor); // Добавляем данные по опрашиваемым датчикам
               foreach (KeyValuePair<string, string[]> lang in element.langs)
               {
                  // The array is passed in the order index 2, 0, 1. For the "ru" entries, index 0
                  // holds the short text, index 1 the long text and index 2 is null. Every other
                  // element has an empty-string key with a three-slot array of nulls, so all three
                  // strings passed are null.
                  registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
               }
            }
            else
            {
               // The log tag is the literal string "ECUXMLSensorProvider", not this class's name,
               // so these messages appear under the same tag as the separate provider's.
               Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }
         }

         // Reached only after every element has been processed, whether or not each sensor was
         // created.
         isInitialized = true;
      }

      /// <summary>
      /// Builds sixteen parameter elements. Each has command and mode 0 and a rawcommand of "21"
      /// followed by two hex digits. Each also has replyoffset 0, text_len 0, command_length -1,
      /// bit -1 and bitwidth -1, with word holding the scale as space-padded text. Only
      /// CoolantTemp, IntakeAirTempTurbo, IntakeAirTemp and FuelTemp have a non-zero offset, -40,
      /// together with scale 0.02. Only four elements carry Russian texts: IntakeAirTempTurbo,
      /// IntakeAirTemp, OilLevel and LambdaO2. When adding a parameter, keep word and scale in step
      /// and give langs at least three slots, because Activate reads indexes 0 to 2.
      /// </summary>
      private List<ECUXMLParameterElement> GetAllParameterElements()
      {
         // The order of Add calls is the order in which Activate creates and registers the
         // sensors.
         List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

         // RPM
         list.Add(new ECUXMLParameterElement()
         {
            id = "RPM",
            command = 0,
            mode = 0,
            rawcommand = @"2130",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "rpm",
            word = " 0.25 ",
            scale = 0.25,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // Speed
         list.Add(new ECUXMLParameterElement()
         {
            id = "Speed",
            command = 0,
            mode = 0,
            rawcommand = @"2131",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "kph",
            word = " 0.0078125 ",
            scale = 0.0078125,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // PedalPosition
         list.Add(new ECUXMLParameterElement()
         {
            id = "PedalPosition",
            command = 0,
            mode = 0,
            rawcommand = @"213E",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            word = " 0.0015259 ",
            scale = 0.0015259,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // Fuel consumption per hour
         list.Add(new ECUXMLParameterElement()
         {
            id = "LitersPerHour",
            command = 0,
            mode = 0,
            rawcommand = @"2142",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "lphour",
            word = " 0.0004 ",
            scale = 0.0004,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // Расчётный уровень топлива в баке
         list.Add(new ECUXMLParameterElement()
         {
            id = "ECUFuelLevel",
            command = 0,
            mode = 0,
            rawcommand = @"2143",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            word = " 0.0015259 ",
            scale = 0.0015259,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // CoolantTemp
         list.Add(new ECUXMLParameterElement()
         {
            id = "CoolantTemp",
            command = 0,
            mode = 0,
            rawcommand = @"2150",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            word = " 0.02 ",
            scale = 0.02,
            offset = -40.0d,
            bit = -1,
            bitwidth = -1
         });

         // Температура воздуха на входе, датчик на турбине
         list.Add(new ECUXMLParameterElement()
         {
            id = "IntakeAirTempTurbo",
            command = 0,
            mode = 0,
            rawcommand = @"2152",
            langs = new Dictionary<string, string[]>() { { "ru", new[] { "Темп.воздуха (турбина)", "Темпкратура воздуха (турбина)", null } } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            word = " 0.02 ",
            scale = 0.02,
            offset = -40.0d,
            bit = -1,
            bitwidth = -1
         });
         // Температура воздуха на входе, датчик на корпусе ДМРВ
         list.Add(new ECUXMLParameterElement()
         {
            id = "IntakeAirTemp",
            command = 0,
            mode = 0,
            rawcommand = @"215e",
            langs = new Dictionary<string, string[]>() { { "ru", new[] { "Темп.воздуха (ДМРВ)", "Темпкратура воздуха (расходомер)", null } } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            word = " 0.02 ",
            scale = 0.02,
            offset = -40.0d,
            bit = -1,
            bitwidth = -1
         });

         // CycleConsumption
         list.Add(new ECUXMLParameterElement()
         {
            id = "CycleConsumption",
            command = 0,
            mode = 0,
            rawcommand = @"2167",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "mmpc",
            word = " 0.003 ",
            scale = 0.003,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // FuelTemp
         list.Add(new ECUXMLParameterElement()
         {
            id = "FuelTemp",
            command = 0,
            mode = 0,
            rawcommand = @"2175",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "celsius",
            word = " 0.02 ",
            scale = 0.02,
            offset = -40.0d,
            bit = -1,
            bitwidth = -1
         });

         // FuelPressure
         list.Add(new ECUXMLParameterElement()
         {
            id = "FuelPressure",
            command = 0,
            mode = 0,
            rawcommand = @"21A0",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "kPa",
            word = " 5 ",
            scale = 5.0d,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // Уровень масла
         list.Add(new ECUXMLParameterElement()
         {
            id = "OilLevel",
            command = 0,
            mode = 0,
            rawcommand = @"21AB",
            langs = new Dictionary<string, string[]>() { { "ru", new[] { "Уровень масла ДВС", "Уровень масла двигателя", null } } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            word = " 0.0015259 ",
            scale = 0.0015259,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // Throttle Position
         list.Add(new ECUXMLParameterElement()
         {
            id = "ThrottlePosition",
            command = 0,
            mode = 0,
            rawcommand = @"21AD",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            word = " 0.0015259 ",
            scale = 0.0015259,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // BaroPressure
         list.Add(new ECUXMLParameterElement()
         {
            id = "BaroPressure",
            command = 0,
            mode = 0,
            rawcommand = @"21B1",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "kPa",
            word = " 0.1 ",
            scale = 0.1,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });


         // Oxygen_b1s1 (напряжение O2 датчика в mV)
         list.Add(new ECUXMLParameterElement()
         {
            id = "Oxygen_b1s1",
            command = 0,
            mode = 0,
            rawcommand = @"21E3",
            langs = new Dictionary<string, string[]>() { { "", new string[3] } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "mV",
            word = " 1 ",
            scale = 1,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });

         // LambdaO2
         list.Add(new ECUXMLParameterElement()
         {
            id = "LambdaO2",
            command = 0,
            mode = 0,
            rawcommand = @"21E4",
            langs = new Dictionary<string, string[]>() { { "ru", new[] { "Концентрация кислорода", "Концентация кислорода лямбда", null } } },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = "percent",
            word = " 0.0015259 ",
            scale = 0.0015259,
            offset = 0.0d,
            bit = -1,
            bitwidth = -1
         });


         // The caller owns the returned list; nothing in this class keeps a reference to it.
         return list;
      }
   }
}
