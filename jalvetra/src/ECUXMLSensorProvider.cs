namespace jalvetra
{
    /// <summary>
    /// A sub-definition a composite definition names by file ("../kwp2000.ecuxml",
    /// @"Prius30\ToyotaPrius30_7E0.ecuxml"): its file name is looked up in
    /// ECUXMLSensorProviderRegistry and that definition is activated into the same registry.
    /// </summary>
    public class ECUXMLSensorProvider : BaseECUXMLSensorProvider
    {
        public static class CommandType { public const int CommandType0 = 0; }
        public static class CommandMode { public const int CommandMode0 = 0; }

        private readonly string file;

        public ECUXMLSensorProvider(string file)
        {
            this.file = file;
        }

        public override void Activate(SensorRegistry registry)
        {
            var name = file.Substring(file.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            var provider = ECUXMLSensorProviderRegistry.Get(name);
            if (provider == null)
            {
                Logger.error("ECUXMLSensorProvider", "No definition " + file);
                ErrorCount++;
                return;
            }
            provider.Activate(registry);
            ErrorCount += provider.ErrorCount;
        }
    }
}
