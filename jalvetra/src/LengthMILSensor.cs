using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Reads as many codes as the reply's count byte (after the marker) says: two SAE code bytes
    /// each, followed by a status byte on the KWP status services 17 and 18.
    /// </summary>
    public class LengthMILSensor : MILSensor
    {
        protected override void ReadCodes(List<MILCode> list, int i)
        {
            ReadCounted(list, i);
        }
    }
}
