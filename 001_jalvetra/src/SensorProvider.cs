namespace jalvetra
{
    /// <summary>
    /// A source of sensors a vehicle profile can name: Activate adds its sensors to the registry.
    /// </summary>
    public interface SensorProvider
    {
        string GetName();
        string GetDescription();
        void Activate(SensorRegistry registry);
    }
}
