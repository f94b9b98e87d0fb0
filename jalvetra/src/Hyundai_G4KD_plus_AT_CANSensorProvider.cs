/*
 * Builds a combined sensor set. Two ECUXMLSensorProvider instances, one per named .ecuxml file,
 * are activated against the same registry and their ErrorCount is added to this provider's. Then
 * the same CreateSensor loop as the single-engine providers runs over this class's own element
 * list. OBD2Header here is 7E0 without the ATSH prefix, and no StandardHeader is set.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class Hyundai_G4KD_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider {
    public const String NAME = "Hyundai_G4KD+AT_CAN.ecuxml";
    private bool isInitialized;

    public Hyundai_G4KD_plus_AT_CANSensorProvider(): base() {
        this.Namespace = "Hyundai_G4KD+AT_CAN";
        this.OBD2Header = "7E0";
        this.Description = new Dictionary<string, string>() {
                                                                    { "en", "Hyundai G4KD+AT CAN" },
                                                                    { "ru", "Hyundai G4KD+AT CAN" }
                                                            };
    }

    public override void Activate(SensorRegistry registry) {
        if (isInitialized) throw new Exception("Can't do double init");
        // This name equals Hyundai_G4KD_CANSensorProvider.NAME. The engine file is activated
        // before the transmission file, so its sensors enter the registry first.
        var subProvider = new ECUXMLSensorProvider("Hyundai_G4KD_CAN.ecuxml");
        subProvider.Activate(registry);
        // ErrorCount is read after each Activate returns. If one throws, the later file is skipped
        // and isInitialized stays false.
        this.ErrorCount += subProvider.ErrorCount;
        var subProvider2 = new ECUXMLSensorProvider("Hyundai_G4KD_AT_CAN.ecuxml");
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
