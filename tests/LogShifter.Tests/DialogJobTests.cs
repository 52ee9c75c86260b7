/*
 * Drives the dialog built on AcolyteLogDefinition against real files: the constructor plants seven
 * logs with staggered write times, two settings files and a setup log, and each test opens the
 * dialog, finds controls by name and checks which files are listed, checked or zipped. Dispose
 * runs both at construction and after each test, so every test starts from an empty product folder
 * and leaves one behind. Some tests delete files mid-test to show how listed items behave when
 * their file vanishes.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using aCOLyteLogZip;
using Ionic.Zip;
using Xunit;

namespace LogShifter.Tests
{
    /// <summary>
    /// The jobs, through the dialog as Program.Main joins it, with files made where
    /// AcolyteLogDefinition looks. They write under /usr/share, so they need root.
    /// </summary>
    public class DialogJobTests : IDisposable
    {
        static readonly string Product = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Draberen";
        static readonly string SetupLog = Path.Combine(Path.GetTempPath(), "Setup Log 2026-12-01.txt");
        /// <summary>
        /// GetTempFileName creates an empty file here; SaveToZip writes over it and Dispose removes
        /// it.
        /// </summary>
        readonly string m_Zip = Path.GetTempFileName();

        public DialogJobTests()
        {
            // Clears leftovers from an aborted run before planting files; File.Delete raises no
            // error for files that are already absent.
            Dispose();
            string acolyte = Product + "\\aCOLyte";
            Directory.CreateDirectory(acolyte + "\\Logs");
            Directory.CreateDirectory(acolyte + "\\Settings");
            // log0 is the oldest, so name order and time order differ.
            for (int i = 0; i < 7; i++)
            {
                string log = acolyte + "\\Logs\\log" + i + ".txt";
                File.WriteAllText(log, "log " + i);
                // Day 1 + i gives log6 the newest write time, which is why NewestLogs runs from
                // log6 down to log2.
                File.SetLastWriteTime(log, new DateTime(2026, 12, 1 + i));
            }
            File.WriteAllText(acolyte + "\\Settings\\Settings.xml", "<settings/>");
            File.WriteAllText(acolyte + "\\Settings\\Other.xml", "<other/>");
            File.WriteAllText(SetupLog, "setup");
        }

        public void Dispose()
        {
            if (Directory.Exists(Product)) Directory.Delete(Product, true);
            File.Delete(SetupLog);
            File.Delete(m_Zip);
        }

        static T Find<T>(Form dialog, string name) where T : Control
        {
            // Searches nested containers too; Single throws on zero or several matches, so a
            // renamed or duplicated control fails the test.
            return (T)dialog.Controls.Find(name, true).Single();
        }

        static string[] Texts(IEnumerable items)
        {
            // Turns an item collection into the display strings the list shows for each item.
            return items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        static LogShifterDialog Open()
        {
            LogShifterDialog dialog = new LogShifterDialog(new AcolyteLogDefinition());
            dialog.Show();
            // Pumps pending window messages so that work queued while showing the form finishes
            // before any control is read.
            Application.DoEvents();
            return dialog;
        }

        /// <summary>
        /// The five newest logs by write time, the only logs the compact view lists.
        /// </summary>
        static readonly string[] NewestLogs = { "Logs: log6.txt", "Logs: log5.txt", "Logs: log4.txt", "Logs: log3.txt", "Logs: log2.txt" };

        [Fact]
        public void OpensWithTitleInstructionsAndCompactListAllChecked()
        {
            using (LogShifterDialog dialog = Open())
            {
                Assert.Equal("Collect aCOLyte Logs & Settings", dialog.Text);
                Assert.Contains("support@draberen.com", Find<Label>(dialog, "m_Instructions").Text);
                CheckedListBox list = Find<CheckedListBox>(dialog, "m_ContentsList");
                Assert.Equal(NewestLogs.Concat(new[] { "Settings: Settings.xml" }), Texts(list.Items));
                // In compact view every listed item starts checked.
                Assert.Equal(list.Items.Count, list.CheckedItems.Count);
                // A log rotated away while the list is shown still paints, without a size.
                File.Delete(Product + "\\aCOLyte\\Logs\\log6.txt");
                Assert.Equal("Logs: log6.txt", list.Items[0].ToString());
            }
        }

        [Fact]
        public void MoreFilesListsEveryFileAndChecksOnlyTheNewestLogs()
        {
            using (LogShifterDialog dialog = Open())
            {
                Find<CheckBox>(dialog, "m_ShowFull").Checked = true;
                CheckedListBox list = Find<CheckedListBox>(dialog, "m_ContentsList");
                // Full view adds log1, log0, Other.xml and the setup log, but leaves the two
                // oldest logs unchecked.
                Assert.Equal(NewestLogs.Concat(new[] { "Logs: log1.txt", "Logs: log0.txt", "Settings: Other.xml", "Settings: Settings.xml", "Installation Logs: Setup Log 2026-12-01.txt" }), Texts(list.Items));
                Assert.Equal(NewestLogs.Concat(new[] { "Settings: Other.xml", "Settings: Settings.xml", "Installation Logs: Setup Log 2026-12-01.txt" }), Texts(list.CheckedItems));
            }
        }

        [Fact]
        public void SavesCheckedFilesInSectionFoldersWithTheSummary()
        {
            using (LogShifterDialog dialog = Open())
            {
                IList checkedItems = Find<CheckedListBox>(dialog, "m_ContentsList").CheckedItems;
                // A checked log rotated away before the save is left out.
                File.Delete(Product + "\\aCOLyte\\Logs\\log2.txt");
                // The captured list still holds log2, yet the zip below has no entry for it; each
                // section name becomes a folder and the summary entry comes last.
                Assert.True(LogsToZip.SaveToZip(checkedItems, "summary", "LogShifter-summary.txt", m_Zip));
            }
            using (ZipFile zip = ZipFile.Read(m_Zip))
            {
                Assert.Equal(new[] { "Logs/log6.txt", "Logs/log5.txt", "Logs/log4.txt", "Logs/log3.txt", "Settings/Settings.xml", "LogShifter-summary.txt" },
                    zip.Entries.Select(entry => entry.FileName));
            }
        }

        [Fact]
        public void NoMatchingFilesShowsAMessage()
        {
            // Removes every planted file so the dialog finds nothing and shows a message box.
            Dispose();
            string shown = null;
            // Started before Open so that every 200 ms it looks for any open form other than the
            // dialog, records its caption and closes it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !(form is LogShifterDialog));
                if (box != null)
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            using (LogShifterDialog dialog = Open())
            {
                timer.Stop();
                Assert.Empty(Find<CheckedListBox>(dialog, "m_ContentsList").Items);
            }
            Assert.Equal("LogShifter", shown);
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            LogShifterDialog dialog = Open();
            Find<Button>(dialog, "m_Close").PerformClick();
            // A form opened with Show is disposed when it closes, so IsDisposed proves the Close
            // button closed it.
            Assert.True(dialog.IsDisposed);
        }
    }
}
