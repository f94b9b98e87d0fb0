/*
 * Registers one engine control unit's sensor profile into a SensorRegistry. The constructor sets
 * only the Namespace and the localized Description. Activate does all the work. It first activates
 * a generic ECUXMLSensorProvider read from "../kwp2000.ecuxml" on the same registry and adds that
 * provider's ErrorCount to its own. It then turns each hard-coded ECUXMLParameterElement from
 * GetAllParameterElements into a sensor through the inherited CreateSensor, and registers the
 * sensor with its locale strings. Each instance accepts one successful activation; a later call
 * throws.
 */
using SensorHub;
using System;
using System.Collections.Generic;

namespace jalvetra
{
 /// <summary>
 /// CreateSensor, ErrorCount, Namespace, Description and EN are used here without being declared in
 /// this class, so they come from BaseECUXMLSensorProvider.
 /// </summary>
 public class opel_Simtec70SensorProvider : BaseECUXMLSensorProvider
 {
  /// <summary>
  /// Public identifier written in the same .ecuxml form as the path handed to ECUXMLSensorProvider
  /// in Activate.
  /// </summary>
  public const string NAME = "opel_Simtec70.ecuxml";
  /// <summary>
  /// Per-instance guard for Activate. It stays false until a full pass over the table has finished.
  /// </summary>
  private bool isInitialized = false;
  /// <summary>
  /// Only descriptive state is set here. No sensor exists until Activate is given a registry.
  /// </summary>
  public opel_Simtec70SensorProvider()
  {
   // Profile identifier used as given. The sibling X16XEL provider class assigns a different
   // string.
   Namespace = "OpelX18XE1";
   // Maps a language code, "en" or "ru", to a display name. The assignment replaces any dictionary
   // the base class held.
   Description = new System.Collections.Generic.Dictionary<string, string>
   {
    { "en", "Opel VB X18XE1" },
    { "ru", "Опель Вектра Ь 1.8л X18XE1" },
   };
  }
  /// <summary>
  /// Order matters here. The kwp2000 provider's sensors are registered first, so the registry
  /// already holds them when CreateSensor receives it. An exception from either activation
  /// propagates and leaves isInitialized false.
  /// </summary>
  public override void Activate(SensorRegistry registry)
  {
   // A repeated activation is rejected before anything touches the registry, so the second call
   // adds no sensors.
   if (isInitialized) throw new Exception("Can't do double init");

   // A new provider instance is built on every activation. The relative path is resolved inside
   // ECUXMLSensorProvider, not here.
   var kwpProvider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
   kwpProvider.Activate(registry);

   // The count is added rather than assigned, so any ErrorCount this provider already held is
   // kept.
   this.ErrorCount += kwpProvider.ErrorCount;

   // Registration order follows the table order returned here.
   var pes = GetAllParameterElements();
   foreach (var pe in pes)
   {
    // CreateSensor receives the registry that already contains the kwp2000 sensors.
    CoreSensor sens = CreateSensor(pe, registry);
    // A null sensor is only logged under the "ECUXMLSensorProvider" tag and skipped. It does not
    // raise ErrorCount and does not stop the loop.
    if (sens != null)
    {
     // No duplicate check is made here against sensors the kwp2000 provider already added.
     registry.Add(sens);
     // Entries written as EN with new string[3] hold three nulls, so every text passed for them is
     // null.
     foreach (var ln in pe.langs)
     {
      // The array slots are passed out of order: index 2 first, then 0, then 1. In the ru entries,
      // index 0 holds a short label and index 1 a longer text (see JRPMSxx). Any array with fewer
      // than three items would throw IndexOutOfRangeException here.
      registry.AddLocale(sens, ln.Key, ln.Value[2], ln.Value[0], ln.Value[1]);
     }
    }
    else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id); }
   }
   // The flag is set only after every element has been processed, so an exception partway through
   // leaves it false.
   isInitialized = true;
  }
  /// <summary>
  /// Builds a new list on each call, with entries in ascending replyoffset order. Offsets that are
  /// not listed, such as 1 to 9, 19 or 21, yield no sensor.
  /// </summary>
  List<ECUXMLParameterElement> GetAllParameterElements()
  {
   // Every element uses command 0, mode 0, text_len 0, command_length -1, bit -1 and bitwidth -1.
   // They differ only in id, replyoffset, units, the value or word text, scale and offset. The
   // text repeats the scale: 3f/8 evaluates to 0.375 and 1f/4 to 0.25, both exact in float. RPM,
   // InjectorPulseWidth and JRPMSxx set word instead of value. Scale mixes float literals with
   // double literals such as 0.1 and 0.0032, which compiles only because scale accepts a double.
   var pes = new List<ECUXMLParameterElement> {
     new ECUXMLParameterElement {
      // Unlike every later element, OpelGroup sets no basenameraw, units, value, word or langs;
      // all the others use basenameraw "Core". DetUOZ_2 is listed before DetUOZ_1 and has the
      // lower replyoffset, 15 against 16.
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
      id = "MAF",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 10,
      text_len = 0,
      command_length = -1,
      units = "kgperhour",
      value = " 0.25 ",
      scale = 1f/4,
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
      replyoffset = 11,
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
      offset = -48f,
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
      replyoffset = 13,
      text_len = 0,
      command_length = -1,
      units = "celsius",
      value = " 0.75 ",
      scale = 0.75f,
      offset = -48f,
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
      replyoffset = 14,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.375 ",
      scale = 3f/8,
      offset = -24f,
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
      replyoffset = 15,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.375 ",
      scale = 3f/8,
      offset = -48f,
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
      replyoffset = 16,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.375 ",
      scale = 3f/8,
      offset = -48f,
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
      replyoffset = 17,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.375 ",
      scale = 3f/8,
      offset = -48f,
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
      replyoffset = 18,
      text_len = 0,
      command_length = -1,
      units = "degree",
      value = " 0.375 ",
      scale = 3f/8,
      offset = -48f,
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
      replyoffset = 20,
      text_len = 0,
      command_length = -1,
      units = "rpm",
      word = " 1 ",
      scale = 1.0f,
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
      replyoffset = 22,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "ms",
      word = " 0.0032 ",
      scale = 0.0032,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "JRPMSxx",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "Жел. RPM ХХ",
         "Желаемые обороты двигателя на холостом ходу", null } },
      },
      replyoffset = 34,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "rpm",
      word = " 1 ",
      scale = 1.0f,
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
      replyoffset = 36,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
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
      replyoffset = 47,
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
      id = "ThrottlePosition",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] {
        "Положение дроссельной заслонки", null, null } },
      },
      replyoffset = 48,
      text_len = 0,
      command_length = -1, // Smart command length
      units = "percent",
      value = " 0.39125 ", // Value in proper units
      scale = 0.39125,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "MAF_Voltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { EN, new string[3] },
      },
      replyoffset = 66,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
      offset = 0.0f,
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
      replyoffset = 67,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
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
      replyoffset = 68,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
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
      replyoffset = 69,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
     new ECUXMLParameterElement {
      id = "ThrottlePosition2Voltage",
      command = 0,
      mode = 0,
      basenameraw = "Core",
      langs = new Dictionary<string, string[]> {
       { "ru", new string[] { "Напр. ДПДЗ№2", null, null } },
      },
      replyoffset = 70,
      text_len = 0,
      command_length = -1,
      units = "volts",
      value = " 0.02 ",
      scale = 0.02,
      offset = 0.0f,
      bit = -1,
      bitwidth = -1,
     },
 };

   // Activate walks this list once. The temperature entries share scale 0.75 with offset -48,
   // while TimingAdvance uses the same 3f/8 scale as the DetUOZ entries but offset -24.
   return pes;
  }
 }
}
