namespace jalvetra
{
    /// <summary>
    /// One fault code as read: its text ("P0133"), its state ("MIL", "History", "Saved",
    /// "Pending") and the MIL group whose descriptions name it.
    /// </summary>
    public class MILCode
    {
        public string Value { get; set; }
        public string State { get; set; }
        public string Group { get; set; }
    }
}
