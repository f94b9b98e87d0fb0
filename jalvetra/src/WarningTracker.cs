namespace jalvetra
{
    /// <summary>
    /// The warnings tracker a condition check gets with the sensor it checks (CheckConditionArgs).
    /// </summary>
    public class WarningTracker
    {
    }
}
