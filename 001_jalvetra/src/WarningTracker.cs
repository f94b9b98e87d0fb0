namespace jalvetra
{
    /// <summary>
    /// Keeps the warnings raised for sensor values; a condition check gets it with the sensor it
    /// checks (CheckConditionArgs). The first commit names it and calls none of its members.
    /// </summary>
    public class WarningTracker
    {
    }
}
