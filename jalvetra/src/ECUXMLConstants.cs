/*
 * Gives ECU definitions the symbolic command and mode names they use. Every name here maps to
 * zero, so a definition that writes one of them gets the same number as a definition that writes
 * 0.
 */
namespace jalvetra
{
    // Symbolic command and mode values some definitions write where the others write 0: each is 0.
    public static class Command { public const int PASSIVE_BY_CLASSNAME = 0; }
    public static class ModeType { public const int unknown = 0; }
    public static class ECUXMLCommandType { public const int RAW = 0; }
    public static class ECUXMLModeType { public const int RAW = 0; }
    public static class ParameterCommand { public const int request = 0; }
    public static class ParameterMode { public const int NormalDeviceAddressing = 0; }
    public static class CmdType { public const int Query = 0; }
    public static class ECUMode { public const int mitsu = 0; }
    public static class CmdMode { public const int MODE_RAW = 0; }
    /// <summary>
    /// Each of these enums has a single member, so simple and readEcu both take the value 0 by C#'s
    /// default numbering, like the int constants above.
    /// </summary>
    public enum commandValue { simple }
    public enum modeValue { readEcu }
}
