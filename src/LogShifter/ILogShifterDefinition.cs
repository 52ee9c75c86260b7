using System.Collections.Generic;

namespace LogShifter
{
    /// <summary>
    /// What a program hands the dialog: its title, instructions, support address, search
    /// locations and extra summary lines.
    /// </summary>
    public interface ILogShifterDefinition
    {
        string Title { get; }
        string EmailAddress { get; }
        string GetInstructions(LogDetails details);
        List<LogLocation> GetLocations(LogDetails details);
        string GetAdditionalSummary(LogDetails details);
    }
}
