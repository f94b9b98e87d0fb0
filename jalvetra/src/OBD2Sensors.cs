using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The standard OBD-II sensors that a profile names as "jalvetra.OBD2Sensors" (vehicleecuform.cs
    /// adds it for every ECU that uses OBD2): the mode 01 PIDs that other definitions and the app
    /// read by name (FuelSystemStatus and IntakeManifoldPressure as bases, Speed and RPM).
    /// </summary>
    public class OBD2Sensors : BaseECUXMLSensorProvider
    {
        public OBD2Sensors()
            : base()
        {
            Namespace = "OBD2";
            Description = new Dictionary<string, string>() { { "en", "Standard OBD-II sensors" } };
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            list.Add(new ECUXMLParameterElement() { id = "FuelSystemStatus", command = 0x03, mode = 0x00, langs = new Dictionary<string, string[]>() { { "", new string[] { "Fuel System Status", null, null } } }, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "IntakeManifoldPressure", command = 0x0B, mode = 0x00, units = "kPa", langs = new Dictionary<string, string[]>() { { "", new string[] { "Intake Manifold Pressure", null, null } } }, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "RPM", command = 0x0C, mode = 0x00, units = "rpm", langs = new Dictionary<string, string[]>() { { "", new string[] { Strings.RPM, null, null } } }, command_length = -1, word = "0.25", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 });
            list.Add(new ECUXMLParameterElement() { id = "Speed", command = 0x0D, mode = 0x00, units = "kph", langs = new Dictionary<string, string[]>() { { "", new string[] { Strings.Speed, null, null } } }, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            return list;
        }
    }
}
