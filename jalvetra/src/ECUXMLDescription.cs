namespace jalvetra
{
    /// <summary>
    /// A catalogue entry: the name offered to the user, the adapter start-up commands, whether the
    /// standard OBD2 sensors run beside it, the definition it names ("ecuxml://key") and the makes.
    /// </summary>
    public class ECUXMLDescription
    {
        public string Name;
        public bool UseOBD2;
        public string ELMInit;
        public string Sensors;
        public string[] Models;
    }
}
