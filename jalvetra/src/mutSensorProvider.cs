/*
 * Defines a fixed table of ECU parameter descriptions and, when activated, turns each one into a
 * sensor in a SensorRegistry along with its localized labels. Activate takes the list built by
 * GetAllParameterElements and passes each element to the inherited CreateSensor. Each non-null
 * result is added to the registry, and the element's language strings are then passed to
 * AddLocale. A private flag kept across calls makes Activate one-shot per instance, so a second
 * call throws. The constructor only fills in the provider's namespace and description; all sensor
 * data lives in the hard-coded list.
 */
using GalaSoft.MvvmLight.Ioc;
using jalvetra.Global;
using jalvetra.Global.Config;
using static jalvetra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace jalvetra
{
    /// <summary>
    /// Sensor provider whose parameter set is compiled in rather than loaded. It relies on the base
    /// class for CreateSensor and for the Namespace and Description properties set below.
    /// </summary>
    public class mutSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "mut.ecuxml";

		/// <summary>
		/// Starts false and becomes true only at the very end of a completed Activate. It is the
		/// sole guard against registering the same sensors twice from one instance.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// The base constructor runs first, so the values assigned here replace any defaults it
		/// sets for Namespace and Description.
		/// </summary>
		public mutSensorProvider() : base()
		{
			// Namespace under which the base class groups this provider's sensors.
			this.Namespace = "Mitsu";
			// Description is keyed by language code: "en" and "ru" each carry their own text.
			this.Description = new Dictionary<string, string>()
			{
				{ "en", "Custom Mitsubishi MUT sensors" },
                { "ru", "Кастомные параметры для Митсубиси" }
            };
		}

		/// <summary>
		/// Registers every parameter from GetAllParameterElements as a sensor in the given
		/// registry, then attaches its labels. The call order is fixed: the sensor is added before
		/// its locales, so AddLocale always receives a sensor the registry already holds.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// Guards against a repeat call on the same instance. Only a fully completed earlier
			// call trips it, because the flag is set after the loop.
			if (this.isInitialized)
				throw new Exception("Can't do double init");

			// Builds a new list on every call, so nothing here caches or shares element objects
			// between activations.
			List<ECUXMLParameterElement> sensorsList = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement paramElement in sensorsList)
			{
				// CreateSensor comes from the base class and receives the registry as well as the
				// element. A null return is handled below instead of stopping the loop.
				CoreSensor sensor = this.CreateSensor(paramElement, registry);
				if (sensor != null)
				{
					// Only non-null sensors reach the registry. The elements' order in the list
					// sets the order in which they are added.
					registry.Add( sensor );

					// Walks every language entry of the element. Most entries have a single ""
					// key, TNVD has a single "ru" key, and Barometer's one "" entry holds an
					// all-null array. Elements built without a langs initializer keep whatever
					// langs value ECUXMLParameterElement gives them by default.
					foreach (var lang in paramElement.langs)
					{
						// The array is passed out of order: index 2 goes first, then index 0, then
						// index 1. In the table, the display text always sits at index 0 with
						// nulls at 1 and 2. For "Engine RPM" the call therefore becomes
						// AddLocale(sensor, "", null, "Engine RPM", null).
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else
				{
					// A failed sensor is logged by its id and skipped, and the loop carries on
					// with the next element. A bad entry therefore drops only itself from the
					// registry.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + paramElement.id);
				}
			}

			// Reached only when no exception escaped the loop. If CreateSensor, Add or AddLocale
			// throws partway, the flag stays false, and sensors added before the failure stay in
			// the registry.
			this.isInitialized = true;
		}

		/// <summary>
		/// Returns 40 parameter elements, one per Add call, each described by object-initializer
		/// fields. Every entry has command 0, mode 0, replyoffset -1, text_len 0, command_length -1
		/// and bitwidth -1. The entries differ only in id, rawcommand, labels, units, scale,
		/// offset, value and, for two of them, bit. In each entry, the value string is the scale
		/// written as text with a space on each side, such as " 0.1961 " next to 0.1961.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
        {
			// A fresh list is returned to the caller, who owns it. Activate only reads it.
			List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
			// The three timing entries and TimingAdvanceCorr share scale 1 and offset -20 and
			// differ only in id, rawcommand and label. The scale and offset are written as
			// nullable doubles.
			list.Add(new ECUXMLParameterElement() { id = "TimingAdvanceInterpolated", command = 0, mode = 0, rawcommand = "A004", langs = new Dictionary<string, string[]>() { { "", new string[] { "Timing Advance Interpolated", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "degree", value = " 1 ", scale = (double?)1, offset = (double?)-20, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "TimingAdvanceScaled", command = 0, mode = 0, rawcommand = "A005", langs = new Dictionary<string, string[]>() { { "", new string[] { "Timing Advance Scaled", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "degree", value = " 1 ", scale = (double?)1, offset = (double?)-20, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "TimingAdvance", command = 0, mode = 0, rawcommand = "A006", langs = new Dictionary<string, string[]>() { { "", new string[] { "Timing Advance", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "degree", value = " 1 ", scale = (double?)1, offset = (double?)-20, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// CoolantTemp_raw and CoolantTempScaled both show "Coolant Temperature" as their label
			// but use different offsets (0 here, -40 later). Once registered, the two sensors
			// carry identical display text.
			list.Add(new ECUXMLParameterElement() { id = "CoolantTemp_raw", command = 0, mode = 0, rawcommand = "A007", langs = new Dictionary<string, string[]>() { { "", new string[] { "Coolant Temperature", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "celsius", value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// The three fuel-trim entries and O2FeedbackTrim use scale 0.1961 with offset -25. As
			// arithmetic, 255 × 0.1961 ≈ 50.0, which is twice the 25 carried in the offset.
			list.Add(new ECUXMLParameterElement() { id = "FuelTrim_Low", command = 0, mode = 0, rawcommand = "A00C", langs = new Dictionary<string, string[]>() { { "", new string[] { "Fuel Trim Low (LTFT)", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.1961 ", scale = (double?)0.1961, offset = (double?)-25, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "FuelTrim_Mid", command = 0, mode = 0, rawcommand = "A00D", langs = new Dictionary<string, string[]>() { { "", new string[] { "Fuel Trim Mid (LTFT)", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.1961 ", scale = (double?)0.1961, offset = (double?)-25, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "FuelTrim_High", command = 0, mode = 0, rawcommand = "A00E", langs = new Dictionary<string, string[]>() { { "", new string[] { "Fuel Trim High (LTFT)", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.1961 ", scale = (double?)0.1961, offset = (double?)-25, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "O2FeedbackTrim", command = 0, mode = 0, rawcommand = "A00F", langs = new Dictionary<string, string[]>() { { "", new string[] { "Oxygen Feedback Trim (STFT)", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.1961 ", scale = (double?)0.1961, offset = (double?)-25, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Shares scale 1 and offset -40 with MAFAirTempScaled below. An offset of -40 with
			// scale 1 maps a stored 0 and 255 through the same pair of numbers as its neighbour.
			list.Add(new ECUXMLParameterElement() { id = "CoolantTempScaled", command = 0, mode = 0, rawcommand = "A010", langs = new Dictionary<string, string[]>() { { "", new string[] { "Coolant Temperature", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "celsius", value = " 1 ", scale = (double?)1, offset = (double?)-40, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "MAFAirTempScaled", command = 0, mode = 0, rawcommand = "A011", langs = new Dictionary<string, string[]>() { { "", new string[] { "MAF Air Temp Scaled", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "celsius", value = " 1 ", scale = (double?)1, offset = (double?)-40, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// O2Sensor and O2Sensor2 use the same scale, 0.01952. Knock uses the close but
			// distinct 0.0195.
			list.Add(new ECUXMLParameterElement() { id = "O2Sensor", command = 0, mode = 0, rawcommand = "A013", langs = new Dictionary<string, string[]>() { { "", new string[] { "Oxygen Sensor", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "volts", value = " 0.01952 ", scale = (double?)0.01952, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "BatteryLevel", command = 0, mode = 0, rawcommand = "A014", langs = new Dictionary<string, string[]>() { { "", new string[] { "Battery Level", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "volts", value = " 0.07333 ", scale = (double?)0.07333, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// new string[3] gives three null slots, so AddLocale for Barometer receives null for
			// every text argument. This is the only labelled entry with no display name.
			list.Add(new ECUXMLParameterElement() { id = "Barometer", command = 0, mode = 0, rawcommand = "A015", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "kPa", value = " 0.49 ", scale = (double?)0.49, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "ISCSteps", command = 0, mode = 0, rawcommand = "A016", langs = new Dictionary<string, string[]>() { { "", new string[] { "ISC Steps", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = null, value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "TPS", command = 0, mode = 0, rawcommand = "A017", langs = new Dictionary<string, string[]>() { { "", new string[] { "Throttle Position", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.392 ", scale = (double?)0.392, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// This entry sets no langs, units or other optional fields, and the same holds for
			// TPS_Idle_Adder, VolumetricEfficiency and AFR_Inv. Those members keep the defaults of
			// ECUXMLParameterElement.
			list.Add(new ECUXMLParameterElement() { id = "Open_Loop_Bit_Array", command = 0, mode = 0, rawcommand = "A018", replyoffset = -1, text_len = 0, command_length = -1, value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1 });
			list.Add(new ECUXMLParameterElement() { id = "AirFlow", command = 0, mode = 0, rawcommand = "A01A", langs = new Dictionary<string, string[]>() { { "", new string[] { "Air Flow Hz", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "Hz", value = " 6.25 ", scale = (double?)6.25, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Uses the same rawcommand as AirFlow above but a different id, scale (0.49 instead of
			// 6.25) and units. Both elements are passed to CreateSensor separately.
			list.Add(new ECUXMLParameterElement() { id = "Manifold_Absolute_Pressure", command = 0, mode = 0, rawcommand = "A01A", langs = new Dictionary<string, string[]>() { { "", new string[] { "Manifold Absolute Pressure", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "kpa", value = " 0.49 ", scale = (double?)0.49, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "TPS_Idle_Adder", command = 0, mode = 0, rawcommand = "A01B", replyoffset = -1, text_len = 0, command_length = -1, value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1 });
			list.Add(new ECUXMLParameterElement() { id = "ECULoad", command = 0, mode = 0, rawcommand = "A01C", langs = new Dictionary<string, string[]>() { { "", new string[] { "ECULoad", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.625 ", scale = (double?)0.625, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "AccelEnrich", command = 0, mode = 0, rawcommand = "A01D", langs = new Dictionary<string, string[]>() { { "", new string[] { "Airflow/Rev", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = null, value = " 0.7843 ", scale = (double?)0.7843, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Shares its rawcommand with AccelEnrich just above, with scale 0.49 against 0.7843.
			// This and the AirFlow/Manifold_Absolute_Pressure pair are the only repeated
			// rawcommand values in the list.
			list.Add(new ECUXMLParameterElement() { id = "Manifold_Absolute_Pressure_Mean", command = 0, mode = 0, rawcommand = "A01D", langs = new Dictionary<string, string[]>() { { "", new string[] { "Manifold Absolute Pressure Mean", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "kpa", value = " 0.49 ", scale = (double?)0.49, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// One of only two entries whose bit is not -1 (7 here, 0 for ACSwitch). Both have
			// units "bit" and scale 1.
			list.Add(new ECUXMLParameterElement() { id = "ClosedLoop", command = 0, mode = 0, rawcommand = "A01E", langs = new Dictionary<string, string[]>() { { "", new string[] { "Work on closed Loop", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "bit", value = " 1 ", scale = (double?)1, offset = (double?)0, bit = 7, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "Engine_RPM_Idle_Scaled", command = 0, mode = 0, rawcommand = "A020", langs = new Dictionary<string, string[]>() { { "", new string[] { "Engine RPM Idle Scaled", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "rpm", value = " 31.25 ", scale = (double?)31.25, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "Engine_RPM", command = 0, mode = 0, rawcommand = "A021", langs = new Dictionary<string, string[]>() { { "", new string[] { "Engine RPM", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "rpm", value = " 31.25 ", scale = (double?)31.25, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Scaled by 7.8, while the two RPM entries above use 31.25. All three carry units
			// "rpm".
			list.Add(new ECUXMLParameterElement() { id = "TargetIdleRPM", command = 0, mode = 0, rawcommand = "A024", langs = new Dictionary<string, string[]>() { { "", new string[] { "Target Idle RPM", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "rpm", value = " 7.8 ", scale = (double?)7.8, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "KnockSum", command = 0, mode = 0, rawcommand = "A026", langs = new Dictionary<string, string[]>() { { "", new string[] { "Knock Sum", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = null, value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "OctaneFlag", command = 0, mode = 0, rawcommand = "A027", langs = new Dictionary<string, string[]>() { { "", new string[] { "Octane Level", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "percent", value = " 0.392 ", scale = (double?)0.392, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "InjectorPulseWidth", command = 0, mode = 0, rawcommand = "A029", langs = new Dictionary<string, string[]>() { { "", new string[] { "Injector Pulse Width", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "ms", value = " 0.256 ", scale = (double?)0.256, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "InjectorPulseWidthAlt", command = 0, mode = 0, rawcommand = "A02A", langs = new Dictionary<string, string[]>() { { "", new string[] { "Injector Pulse Width Alt", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "ms", value = " 0.256 ", scale = (double?)0.256, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "AirVol", command = 0, mode = 0, rawcommand = "A02C", langs = new Dictionary<string, string[]>() { { "", new string[] { "Air Volume", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = null, value = " 1 ", scale = (double?)1, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "Speed", command = 0, mode = 0, rawcommand = "A02F", langs = new Dictionary<string, string[]>() { { "", new string[] { "Speed", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "km/h", value = " 2 ", scale = (double?)2, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "Knock", command = 0, mode = 0, rawcommand = "A030", langs = new Dictionary<string, string[]>() { { "", new string[] { "Knock Voltage", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "volts", value = " 0.0195 ", scale = (double?)0.0195, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Has no langs or units, but its scale of 0.0195 matches the value string, as in every
			// other entry.
			list.Add(new ECUXMLParameterElement() { id = "VolumetricEfficiency", command = 0, mode = 0, rawcommand = "A031", replyoffset = -1, text_len = 0, command_length = -1, value = " 0.0195 ", scale = (double?)0.0195, offset = (double?)0, bit = -1, bitwidth = -1 });
			// The only entry with an eight-decimal scale, 0.11484375. It has no labels, like the
			// other bare entries.
			list.Add(new ECUXMLParameterElement() { id = "AFR_Inv", command = 0, mode = 0, rawcommand = "A032", replyoffset = -1, text_len = 0, command_length = -1, value = " 0.11484375 ", scale = (double?)0.11484375, offset = (double?)0, bit = -1, bitwidth = -1 });
			list.Add(new ECUXMLParameterElement() { id = "TimingAdvanceCorr", command = 0, mode = 0, rawcommand = "A033", langs = new Dictionary<string, string[]>() { { "", new string[] { "Timing Advance Corrected", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "degree", value = " 1 ", scale = (double?)1, offset = (double?)-20, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "MAP_Bar", command = 0, mode = 0, rawcommand = "A038", langs = new Dictionary<string, string[]>() { { "", new string[] { "Boost (MDP)", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "Bar", value = " 0.01334 ", scale = (double?)0.01334, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			list.Add(new ECUXMLParameterElement() { id = "O2Sensor2", command = 0, mode = 0, rawcommand = "A03C", langs = new Dictionary<string, string[]>() { { "", new string[] { "Oxygen Sensor 2", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "volts", value = " 0.01952 ", scale = (double?)0.01952, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// Reads bit 0, unlike ClosedLoop's bit 7. The rest of its fields match the other
			// unit-scale entries.
			list.Add(new ECUXMLParameterElement() { id = "ACSwitch", command = 0, mode = 0, rawcommand = "A0B8", langs = new Dictionary<string, string[]>() { { "", new string[] { "Air Conditioning Switch", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "bit", value = " 1 ", scale = (double?)1, offset = (double?)0, bit = 0, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// The only entry keyed to "ru" instead of "", and the only one whose units is an empty
			// string rather than null or a unit name. Its scale 0.03125 equals 1/32.
			list.Add(new ECUXMLParameterElement() { id = "TNVD", command = 0, mode = 0, rawcommand = "A087", langs = new Dictionary<string, string[]>() { { "ru", new string[] { "ТНВД", null, null } } }, replyoffset = -1, text_len = 0, command_length = -1, defmax = null, defmin = null, glow = null, ghigh = null, picture = null, group = null, fmt = null, precision = null, units = "", value = " 0.03125 ", scale = (double?)0.03125, offset = (double?)0, bit = -1, bitwidth = -1, reply = null, max = null, min = null, high = null, low = null, exCtx = null, dependsOn = null, executeringroup = null, lookup = null });
			// The order of Add calls is the order Activate registers sensors in.
			return list;
		}

    }
}
