namespace jalvetra
{
    /// <summary>
    /// A source of sensors a vehicle profile can name: Activate adds its sensors to the registry.
    /// </summary>
    public interface SensorProvider
    {
        void Activate(SensorRegistry registry);
    }
}
