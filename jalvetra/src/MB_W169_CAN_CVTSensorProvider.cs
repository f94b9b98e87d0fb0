/*
 * Builds the CVT parameter set for a SensorRegistry entirely in code. GetAllParameterElements
 * returns a fixed list of ECUXMLParameterElement records, and Activate turns each one into a
 * sensor through the inherited CreateSensor, adds it to the registry and registers its
 * per-language names. The list holds three standalone requests (ClearDTC, MIL, PMIL) and four
 * block elements, Core30, Core31, Core33 and Core34, each carrying a "21xx" raw request. The other
 * elements send nothing themselves: each names a block through basenameraw and gives a replyoffset
 * into that block's reply. Activate runs once per instance, guarded by isInitialized.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{

public class MB_W169_CAN_CVTSensorProvider : BaseECUXMLSensorProvider
{
    /// <summary>
    /// MB_W169_CAN_EngSensorProvider passes this same file name to ECUXMLSensorProvider as a
    /// literal rather than through this constant, so a rename has to be made in both places.
    /// </summary>
    public const string NAME = "MB_W169_CAN_CVT.ecuxml";

    /// <summary>
    /// Set to true only after Activate has walked the whole list, so a second Activate on the same
    /// instance throws instead of adding every sensor again. If the loop throws partway through,
    /// the flag stays false.
    /// </summary>
    private bool isInitialized = false;

    /// <summary>
    /// Namespace and StandardHeader are specific to this CVT set. OBD2Header "7E0" is the same
    /// value the ESP and Eng providers use.
    /// </summary>
    public MB_W169_CAN_CVTSensorProvider()
    {
        Namespace = "MB_W169_CAN_CVT";
        StandardHeader = "7E1";
        OBD2Header = "7E0";
        Description = new Dictionary<string, string> { { "en", "MB A-Class CVT CAN" }, { "ru", "" } }; ;
    }

    /// <summary>
    /// Each call gets freshly built elements from GetAllParameterElements and handles them in list
    /// order. In that order every Core block comes before the elements that name it.
    /// </summary>
    public override void Activate(SensorRegistry registry)
    {
        // Throws a plain Exception rather than ignoring the repeat call, so code that may activate
        // more than once needs a new instance.
        if (isInitialized) throw new Exception("Can't do double init");

        List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();


        foreach (ECUXMLParameterElement xmlParameterElement in allParameterElements)
        {
            CoreSensor sensor = CreateSensor(xmlParameterElement, registry);
            // A null sensor is not added; the else branch below logs it and the loop carries on
            // with the next element.
            if (sensor != null)
            {
                registry.Add(sensor);
                //add locals
                foreach (KeyValuePair<string, string[]> local in xmlParameterElement.langs)
                {
                    // Each langs entry maps a language code to a three-slot array, and slot 2 is
                    // passed ahead of slots 0 and 1. In this list slot 2 is null in every entry.
                    // Where the two labels differ, slot 0 is the shorter one: for CVT_Temp it is
                    // "Темп. масла в вариаторе" against "Температура масла вариатора".
                    registry.AddLocale(sensor, local.Key, local.Value[2], local.Value[0], local.Value[1]);
                }
            }
            else
            {
                // Only the element id is logged. The element gets no sensor and no locales, but
                // Activate still finishes and sets isInitialized.
                Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xmlParameterElement.id);
            }

        }
        // Reached only when no exception left the loop, including the case where some elements
        // were logged as null.
        isInitialized = true;

    }

    /// <summary>
    /// Builds new element objects on every call and caches nothing. Every element uses command 0x0
    /// and mode 0, so a request is given either as a rawcommand or by naming a block.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
        List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
    ECUXMLParameterElement element;

            // Добавление команды 14
            element = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            // ClearDTC carries its own rawcommand and names no block, so it does not depend on any
            // other element in the list.
            elements.Add(element);
            // MIL and PMIL send the identical raw request "1802FF00". Only clazz differs between
            // them, naming KWPMILSensor or KWPPMILSensor.
            element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1};
            elements.Add(element);
    
            element = new ECUXMLParameterElement()
            {
                id = "PMIL",
                command = 0x0,
                mode = 0,
                clazz = "KWPPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0d,
                offset = 0.0d,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(element);
        

     // Блок 30
    element = new ECUXMLParameterElement()
    {
        id = "Core30",
        command = 0x0,
        mode = 0,
        rawcommand = "2130",  // Код для блока 30
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        value = "0",
        scale = 0.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    // Core30 is the block element for request "2130", and its children reach it only through the
    // string "Core30" in basenameraw. Renaming this id means changing every basenameraw that names
    // it. Its scale is 0.0 and its value is "0", unlike the children's scale of 1.0.
    elements.Add(element);

    // Reads at replyoffset 3 of the Core30 reply. It is the only element in this list marked
    // signed = true. Scale 1.0 and offset 0.0 apply no conversion.
    element = new ECUXMLParameterElement()
    {
        id = "ClutchSlip",
        command = 0x0,
        mode = 0,
        basenameraw = "Core30",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Пробуксовка сцепления", "Пробуксовка сцепления", null} } },
        replyoffset = 3,  
        text_len = 0,
        command_length = -1,
        units = "rpm",
        word = " 1 ",
        signed = true,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    // Reads at replyoffset 9 of the same Core30 reply as ClutchSlip. It sets value = " 1 " where
    // its sibling sets word, and its units string is empty.
    element = new ECUXMLParameterElement()
    {
        id = "StatusOfLockUpClutch",
        command = 0x0,
        mode = 0,
        basenameraw = "Core30",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Статус заблокированной муфты", "Статус заблокированной муфты", null } } },
        replyoffset = 9,
        text_len = 0,
        command_length = -1,
        units = "",
        value = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    // Блок 31
    element = new ECUXMLParameterElement()
    {
        id = "Core31",
        command = 0x0,
        mode = 0,
        rawcommand = "2131",  // Код для блока 31
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        value = "0",
        scale = 0.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    // Core31 is the block element for request "2131". Its two children below read offsets 11 and
    // 12, one apart, and both report rpm with scale 1.0.
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "RPMDiffClutchForwardGear",
        command = 0x0,
        mode = 0,
        basenameraw = "Core31",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { {"ru", new string[] {"Разность об.сцеп. перед.передача", "Разность оборотов сцепления передняя передача", null } } },
        replyoffset = 11,
        text_len = 0,
        command_length = -1,
        units = "rpm",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "RPMDiffBrakeReverseGear",
        command = 0x0,
        mode = 0,
        basenameraw = "Core31",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разность об.тормоза. задняя передача", "Разность оборотов тормоза задняя передача", null } } },
        replyoffset = 12,
        text_len = 0,
        command_length = -1,
        units = "rpm",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    // Блок 33
    element = new ECUXMLParameterElement()
    {
        id = "Core33",
        command = 0x0,
        mode = 0,
        rawcommand = "2133",  // Код для блока 33
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        value = "0",
        scale = 0.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    // Core33 is the block element for request "2133". It feeds four current readings in mA at
    // offsets 5, 9, 13 and 17, spaced four apart. Another reading from this block needs a new
    // element with basenameraw "Core33" and its own offset.
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "SecControlSolenoidValve",
        command = 0x0,
        mode = 0,
        basenameraw = "Core33",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Втор. эл.маг.клапан", "Вторичный электромагнитный клапан управления", null } } },
        replyoffset = 5,
        text_len = 0,
        command_length = -1,
        units = "mA",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "TorqueConverterLockUpClutch",
        command = 0x0,
        mode = 0,
        basenameraw = "Core33",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Блок. муфта гидротрансф.", "Блокировочная муфта гидротрансформатора", null } } },
        replyoffset = 9,
        text_len = 0,
        command_length = -1,
        units = "mA",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "PrimaryControlSolenoidValve",
        command = 0x0,
        mode = 0,
        basenameraw = "Core33",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Перв. эл.маг.клапан", "Первичный электромагнитный клапан управления", null } } },
        replyoffset = 13,
        text_len = 0,
        command_length = -1,
        units = "mA",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "ClutchSolenoidValve",
        command = 0x0,
        mode = 0,
        basenameraw = "Core33",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Электроклапан сцепления", "Электроклапан сцепления", null } } },
        replyoffset = 17,
        text_len = 0,
        command_length = -1,
        units = "mA",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    // Блок 34
    element = new ECUXMLParameterElement()
    {
        id = "Core34",
        command = 0x0,
        mode = 0,
        rawcommand = "2134",  // Код для блока 34
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        value = "0",
        scale = 0.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    // Core34 is the block element for request "2134". Its two children differ in units:
    // PressureOfSecDiskSet reads kPa at offset 5 and CVT_Temp reads celsius at offset 8.
    elements.Add(element);

    element = new ECUXMLParameterElement()
    {
        id = "PressureOfSecDiskSet",
        command = 0x0,
        mode = 0,
        basenameraw = "Core34",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давление вторичного набора дисков", "Давление вторичного набора дисков", null } } },
        replyoffset = 5,
        text_len = 0,
        command_length = -1,
        units = "kPa",
        word = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);

    // Scale 1.0 and offset 0.0 give the temperature no conversion. Like StatusOfLockUpClutch, it
    // sets value rather than word.
    element = new ECUXMLParameterElement()
    {
        id = "CVT_Temp",
        command = 0x0,
        mode = 0,
        basenameraw = "Core34",  // Используем base по имени для разбора
        langs = new Dictionary<string, string[]> { { "ru", new string[] { "Темп. масла в вариаторе", "Температура масла вариатора", null } } },
        replyoffset = 8,
        text_len = 0,
        command_length = -1,
        units = "celsius",
        value = " 1 ",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
    };
    elements.Add(element);


    // The order of this list is the order in which Activate creates and registers the sensors.
    return elements;
    }

}
}
