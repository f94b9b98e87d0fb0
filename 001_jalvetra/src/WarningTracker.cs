namespace jalvetra
{
    /// <summary>
    /// The warnings tracker a condition check gets with the sensor it checks (CheckConditionArgs).
    /// The first commit names the type only and calls none of its members, so it holds none.
    /// </summary>
    public class WarningTracker
    {
    }
}
