/*
 * Supplies the dialog with the search plan for one application's logs and settings. GetLocations
 * builds folders under the machine-wide application data folder and, for Full detail, the user's
 * temp folder. Compact lists the five newest logs and named settings files. Full lists whole
 * folders and every log with the five newest checked, plus setup logs. The title and instructions
 * are fixed text, and GetAdditionalSummary adds user, machine, OS and processor details to the zip
 * summary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace aCOLyteLogZip
{
    public class AcolyteLogDefinition : LogShifter.ILogShifterDefinition
    {
        #region ILogShifterDefinition Members

        public string Title
        {
            get
            {
                return "Collect aCOLyte Logs & Settings";
            }
        }

        /// <summary>
        /// The detail level is not used; both levels get the same text, with EmailAddress appended.
        /// </summary>
        public string GetInstructions(LogShifter.LogDetails details)
        {
            return "This finds Log and Settings files for your aCOLyte system.\r\n" +
                "Please click the 'Save to Zip File' button to collect them into a single compressed file, then send that file to " + EmailAddress;
        }

        public string EmailAddress
        {
            get
            {
                return "support@draberen.com";
            }
        }

        /// <summary>
        /// Both base paths start from CommonApplicationData, the all-users data folder, and the
        /// subpaths joined to them are written with backslashes.
        /// </summary>
        public List<LogShifter.LogLocation> GetLocations(LogShifter.LogDetails details)
        {
            string installdesktopdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            installdesktopdir += "\\Draberen\\aCOLyte";
            string updaterdesktopdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            updaterdesktopdir += "\\Altevan\\DatabaseUpdater";
            List<LogShifter.LogLocation> loglocations = new List<LogShifter.LogLocation>();
            // Only Compact and Full add entries. Any other LogDetails value returns an empty list,
            // which the dialog reports as no matching files.
            switch (details)
            {
                // For Compact, the Logs folder is sorted newest-first by last write time, cut to 5
                // and all 5 are checked. The single-file entries use the short constructor, so
                // each one lists and checks its file if it is present.
                case LogShifter.LogDetails.Compact:
					// last 5 logs
                    loglocations.Add(new LogShifter.LogLocation("Logs", System.IO.Path.Combine(installdesktopdir, "Logs"), 5, 5, LogShifter.LogLocation.Order.LastWriteTimeDescending));
					// settings
                    loglocations.Add(new LogShifter.LogLocation("Settings", System.IO.Path.Combine(installdesktopdir, "Settings\\Settings.xml")));
                    loglocations.Add(new LogShifter.LogLocation("Settings", System.IO.Path.Combine(installdesktopdir, "Settings\\GrabberConfiguration.xml")));
                    loglocations.Add(new LogShifter.LogLocation("Settings", System.IO.Path.Combine(installdesktopdir, "Settings\\ExternalGrabberConfiguration.xml")));
					// database settings
                    loglocations.Add(new LogShifter.LogLocation("Database Settings", System.IO.Path.Combine(installdesktopdir, "Database\\Settings\\Settings.xml")));
					// database updater
					loglocations.Add(new LogShifter.LogLocation("DatabaseUpdater Logs", System.IO.Path.Combine(updaterdesktopdir, "Logs\\DatabaseUpdater.log")));
                    loglocations.Add(new LogShifter.LogLocation("DatabaseUpdater Settings", System.IO.Path.Combine(updaterdesktopdir, "Settings\\Settings.xml")));
                    break;
                // For Full, a ListCount of -1 lists every log, still newest first, with only the
                // first 5 checked. The settings entries name folders, so every file in them is
                // listed and checked.
                case LogShifter.LogDetails.Full:
					// all logs, last 5 checked
                    loglocations.Add(new LogShifter.LogLocation("Logs", System.IO.Path.Combine(installdesktopdir, "Logs"), -1, 5, LogShifter.LogLocation.Order.LastWriteTimeDescending));
					// settings
                    loglocations.Add(new LogShifter.LogLocation("Settings", System.IO.Path.Combine(installdesktopdir, "Settings")));
					// database settings
                    loglocations.Add(new LogShifter.LogLocation("Database Settings", System.IO.Path.Combine(installdesktopdir, "Database\\Settings")));
					// database updater
					loglocations.Add(new LogShifter.LogLocation("DatabaseUpdater Logs", System.IO.Path.Combine(updaterdesktopdir, "Logs")));
                    loglocations.Add(new LogShifter.LogLocation("DatabaseUpdater Settings", System.IO.Path.Combine(updaterdesktopdir, "Settings")));
					// installation logs
					string templogs = System.IO.Path.GetTempPath();
					// Setup writes its logs to the user's temp folder. The dialog then splits this
					// path into that directory and the "Setup Log*.txt" pattern.
					loglocations.Add(new LogShifter.LogLocation("Installation Logs", System.IO.Path.Combine(templogs, "Setup Log*.txt"), -1, 5, LogShifter.LogLocation.Order.LastWriteTimeDescending));
                    break;
            }
            return loglocations;
        }

        /// <summary>
        /// Ignores the detail level and returns Name=value lines for the current user, domain,
        /// machine, OS version and processor; this text ends the summary file in the zip.
        /// </summary>
        public string GetAdditionalSummary(LogShifter.LogDetails details)
        {
            string summary = "system...";
            summary += "\r\nUserName=" + Environment.UserName;
            summary += "\r\nUserDomainName=" + Environment.UserDomainName;
            summary += "\r\nMachineName=" + Environment.MachineName;
            summary += "\r\nOSVersion=" + Environment.OSVersion.ToString();
            summary += "\r\nProcessor=" + Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            // The count is added only on machines with more than one processor, for example '
            // (x4)' after the processor name when there are four.
            if (Environment.ProcessorCount > 1)
            {
                summary += " (x" + Environment.ProcessorCount.ToString() + ")";
            }
            return summary;
        }

        #endregion
    }
}
