using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// The lists derived from the ECU catalogue: the makes named in the descriptions' Models, and
    /// the patch definitions (provider files whose name starts with "_").
    /// </summary>
    public static partial class VehicleFormData
    {
        public static IEnumerable<string> SupportedManufacturers
        {
            get { return ECUXMLDescriptionRegistry.All.SelectMany(d => d.Models).Distinct(); }
        }

        public static IEnumerable<PatchMethod> PatchMethods
        {
            get
            {
                return ECUXMLSensorProviderRegistry.GetFilenamesByPattern("^_").Select(f =>
                {
                    BaseECUXMLSensorProvider p = ECUXMLSensorProviderRegistry.Get(f);
                    return new PatchMethod { Path = f, Name = p.Description["en"], Description = p.DetailedDescription["en"] };
                });
            }
        }
    }
}
