/*
 * Registers the sensor profile of a second engine control unit into a SensorRegistry. It follows
 * the same steps as the Simtec70 provider. The constructor sets only the Namespace and the
 * localized Description. Activate first activates a generic ECUXMLSensorProvider from
 * "../kwp2000.ecuxml" on the shared registry and folds its ErrorCount into this provider's. It
 * then builds a sensor through the inherited CreateSensor for each entry from
 * GetAllParameterElements and registers it with its locales. A second Activate on the same
 * instance throws before registering anything.
 */
using SensorHub;
using System;
using System.Collections.Generic;

namespace jalvetra
{
 /// <summary>
 /// Relies on BaseECUXMLSensorProvider for CreateSensor, ErrorCount, Namespace, Description and EN,
 /// none of which is declared here.
 /// </summary>
 public class opel_VB_X16XELSensorProvider : BaseECUXMLSensorProvider
 {
  /// <summary>
  /// Public identifier in the .ecuxml form, distinct from the Simtec70 provider's NAME.
  /// </summary>
  public const string NAME = "opel_VB_X16XEL.ecuxml";
  /// <summary>
  /// Guards Activate per instance. It becomes true only after the whole table has been registered.
  /// </summary>
  private bool isInitialized = false;
  /// <summary>
  /// No registry work happens here, so constructing the provider has no effect on any
  /// SensorRegistry.
  /// </summary>
  public opel_VB_X16XELSensorProvider()
  {
   // Identifier for this profile, different from the one the Simtec70 provider assigns.
   Namespace = "OpelX16XEL";
   // Keyed by language code. The en and ru texts are independent strings, not translations
   // generated from one another.
   Description = new System.Collections.Generic.Dictionary<string, string>
   {
    { "en", "Opel VB X16XEL" },
    { "ru", "ВАЗ 131.1.6 Лада Вега (ибо схема БОШ)" },
   };
  }
  /// <summary>
  /// The kwp2000 provider's sensors go into the registry before any entry of this table, and
  /// CreateSensor is later handed that same registry. A failure in either step propagates and
  /// leaves the provider able to be activated again.
  /// </summary>
  public override void Activate(SensorRegistry registry)
  {
   // The throw comes before any registration, so a repeated call changes neither the registry nor
   // ErrorCount.
   if (isInitialized) throw new Exception("Can't do double init");

   // A fresh provider is created on each activation. Its file path is resolved by
   // ECUXMLSensorProvider, relative to wherever that class resolves paths.
   var kwpProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
   kwpProvider.Activate(registry);

   // Adding keeps any count this provider already had and accumulates the kwp2000 failures on top
   // of it.
   this.ErrorCount += kwpProvider.ErrorCount;

   // Entries are registered in list order, which is not replyoffset order in this table.
   var pes = GetAllParameterElements();
   foreach (var pe in pes)
   {
    // CreateSensor sees the registry after the kwp2000 sensors were added.
    CoreSensor sens = CreateSensor(pe, registry);
    // A null result is logged under the "ECUXMLSensorProvider" tag and skipped. ErrorCount is
    // unchanged and the remaining elements are still processed.
    if (sens != null)
    {
     // This code does not check whether the id was already registered by the kwp2000 provider.
     registry.Add(sens);
     // EN entries built with new string[3] pass null for all three texts. The ru entries supply at
     // least a short label.
     foreach (var ln in pe.langs)
     {
      // Arguments are taken from slots 2, 0 and 1, in that order. FSMxx shows slot 0 as the short
      // label and slot 1 as the long text. Each langs array needs at least three items or indexing
      // throws.
      registry.AddLocale(sens, ln.Key, ln.Value[2], ln.Value[0], ln.Value[1]);
     }
    }
    else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id); }
   }
   // Reached only when the loop completes without an exception.
   isInitialized = true;
  }
  /// <summary>
  /// Returns a new list on each call. Every element uses command 0, mode 0, text_len 0,
  /// command_length -1, bit -1 and bitwidth -1. Only id, replyoffset, units, value, scale and
  /// offset vary. All elements here set value, none set word.
  /// </summary>
  List<ECUXMLParameterElement> GetAllParameterElements()
  {
   // The order does not follow replyoffset. EngineLoad at 16 precedes TimingAdvance at 15,
   // Oxygen_b1s1 at 31 precedes FSMxx at 28, and IntakeManifoldPressure and MAP_Voltage both read
   // replyoffset 9, with scales 0.004078 and 0.01953125. The scales 0.01953125, 0.390625, 0.703125
   // and 0.3515625 equal 5/256, 25/64, 45/64 and 45/128, so their f literals are exact in float.
   var pes = new List<ECUXMLParameterElement> {
     new ECUXMLParameterElement {
      // OpelGroup sets no basenameraw, units, value or langs; every later element uses basenameraw
      // "Core". IntakeAirTemp and CoolantTemp here use offset -40, TimingAdvance uses -90, and the
      // four DetUOZ entries use offset 0 at replyoffsets 19 to 22.
      id = "OpelGroup",
      command = 0,
      mode = 0,
      replyoffset = 0,
      text_len = 0,
      command_length = -1, // Smart command length
      scale = 1.0f,
      offset = 0.0f,
      bit = -1, // use whole word as sensor value.
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "IntakeManifoldPressure",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 9,
      text_len = 0,
      command_length = -1,
      units = "bar",
      value = " 0.004078 ",
      scale = 0.004078,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "MAP_Voltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 9,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.01953125 ",
      scale = 0.01953125f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "ControlModuleVoltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 10,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.1 ",
      scale = 0.1,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "IntakeAirTempVoltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 11,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.01953125 ",
      scale = 0.01953125f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "IntakeAirTemp",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 12,
      text_len = 0,
      command_length = -1,
      units = "celsius",
      value = " 0.75 ",
      scale = 0.75f,
      offset = -40f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "CoolantTempVoltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 13,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.01953125 ",
      scale = 0.01953125f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "CoolantTemp",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 14,
      text_len = 0,
      command_length = -1,
      units = "celsius",
      value = " 0.75 ",
      scale = 0.75f,
      offset = -40f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "EngineLoad",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 16,
      text_len = 0,
      command_length = -1,
      units = "percent",
      value = " 0.390625 ",
      scale = 0.390625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "TimingAdvance",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 15,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.703125 ",
      scale = 0.703125f,
      offset = -90f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "DetUOZ_1",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "УОЗ при детон. цил.1", null, null } },
      },
      replyoffset = 19,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.3515625 ",
      scale = 0.3515625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "DetUOZ_2",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "УОЗ при детон. цил.2", null, null } },
      },
      replyoffset = 20,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.3515625 ",
      scale = 0.3515625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "DetUOZ_3",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "УОЗ при детон. цил.3", null, null } },
      },
      replyoffset = 21,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.3515625 ",
      scale = 0.3515625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "DetUOZ_4",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "УОЗ при детон. цил.4", null, null } },
      },
      replyoffset = 22,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.3515625 ",
      scale = 0.3515625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "ThrottlePositionVoltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 23,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.01953125 ",
      scale = 0.01953125f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "ThrottlePosition",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 24,
      text_len = 0,
      command_length = -1,
      units = "percent",
      value = " 0.390625 ",
      scale = 0.390625f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "Speed",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 25,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "kph",
      value = " 1 ", // Value in proper units
      scale = 1,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "RPM",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 26,
      text_len = 0,
      command_length = -1,
      units = "rpm",
      value = " 25 ",
      scale = 25f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "InjectorPulseWidth",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 27,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "ms",
      value = " 0.08515625 ",
      scale = 0.08515625,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "Oxygen_b1s1",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 31,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.00442 ",
      scale = 0.00442,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "FSMxx",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "Тек. пол. Рхх",
         "Текущее положение регулятора холостого хода (шагов)", null } },
      },
      replyoffset = 28,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "шагов",
      value = " 1 ",
      scale = 1.0f,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "AFR",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 37,
      text_len = 0,
      command_length = -1,
      units = "",
      value = " 0.1 ",
      scale = 0.1,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
 };

   // RPM uses a whole-number scale of 25f. AFR has an empty units string, and FSMxx uses a
   // non-English units label.
   return pes;
  }
 }
}
