/*
 * Builds a combined sensor set by activating two ECUXMLSensorProvider instances, one per named
 * .ecuxml file, against one registry and adding their ErrorCount to this provider's. It then runs
 * the same CreateSensor loop as the single-engine providers over its own element list. OBD2Header
 * is 7E0 without ATSH, and no StandardHeader is set.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class Hyundai_G4KE_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider {
    public const String NAME = "Hyundai_G4KE+AT_CAN.ecuxml";
    private bool isInitialized;

    public Hyundai_G4KE_plus_AT_CANSensorProvider(): base() {
        this.Namespace = "Hyundai_G4KE+AT_CAN";
        this.OBD2Header = "7E0";
        this.Description = new Dictionary<string, string>() {
                                                                    { "en", "Hyundai G4KE+AT CAN (SantaFe DM)" },
                                                                    { "ru", "Hyundai G4KE+AT CAN (SantaFe DM)" }
                                                            };
    }

    public override void Activate(SensorRegistry registry) {
        if (isInitialized) throw new Exception("Can't do double init");
        // This name equals Hyundai_G4KE_CANSensorProvider.NAME. The engine file goes first, then
        // Hyundai_D4HB_AT_CAN.ecuxml, so engine sensors enter the registry before the transmission
        // ones.
        var subProvider = new ECUXMLSensorProvider("Hyundai_G4KE_CAN.ecuxml");
        subProvider.Activate(registry);
        // Each ErrorCount is read once its Activate has returned. If an Activate throws, the later
        // file and the local loop are skipped and isInitialized stays false.
        this.ErrorCount += subProvider.ErrorCount;
        var subProvider2 = new ECUXMLSensorProvider("Hyundai_D4HB_AT_CAN.ecuxml");
        subProvider2.Activate(registry);
        this.ErrorCount += subProvider2.ErrorCount;

        var parametersElements = GetAllParameterElements();
        foreach (ECUXMLParameterElement ele in parametersElements) {
            CoreSensor sensor = CreateSensor(ele, registry);
            if (sensor != null) {
                registry.Add(sensor);
                foreach (KeyValuePair<string, string[]> desc in ele.langs) {
                    registry.AddLocale(sensor, desc.Key, 
                        desc.Value[2], desc.Value[0], desc.Value[1]);
                }
            }
        else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
        }
        isInitialized = true;
    }

    private List<ECUXMLParameterElement> GetAllParameterElements() {
        List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
        return list;
    }
}

}
