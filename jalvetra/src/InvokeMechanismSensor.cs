namespace jalvetra
{
    /// <summary>
    /// A service command (e.g. 3104, the battery balancing start): its request goes out only when
    /// the user asks; its eval reads the reply.
    /// </summary>
    public class InvokeMechanismSensor : CoreSensor
    {
    }
}
