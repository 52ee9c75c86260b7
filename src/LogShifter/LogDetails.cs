namespace LogShifter
{
    /// <summary>
    /// How many files the dialog lists: Full when "More Files" is checked, else Compact.
    /// </summary>
    public enum LogDetails
    {
        Compact,
        Full
    }
}
