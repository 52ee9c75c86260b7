/*
 * Shows the files an ILogShifterDefinition points to in a checked list, and saves the checked ones
 * plus a text summary to a zip. When the form is first shown, and whenever the More Files box
 * changes, the list is rebuilt from the definition's locations for the Compact or Full detail
 * level. Each location's matches are sorted with FileComparer, cut to ListCount and pre-checked up
 * to CheckCount. Saving asks for a zip name, builds the summary and hands the checked items to
 * LogsToZip, whose static progress event cycles a clock image on the instructions label.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace LogShifter
{
    public partial class LogShifterDialog : Form
    {
        /// <summary>
        /// Supplies the title, instructions, search locations and extra summary text; it is set
        /// once in the constructor.
        /// </summary>
        ILogShifterDefinition m_Definition;
        /// <summary>
        /// Eight clock frames shown in turn on the instructions label as a busy indicator;
        /// m_ProgressIndex picks the next one.
        /// </summary>
        private Bitmap[] m_ProgressIconArray = new Bitmap[] {
                                Properties.Resources.clock_A_16x16,
                                Properties.Resources.clock_B_16x16,
                                Properties.Resources.clock_C_16x16,
                                Properties.Resources.clock_D_16x16,
                                Properties.Resources.clock_E_16x16,
                                Properties.Resources.clock_F_16x16,
                                Properties.Resources.clock_G_16x16,
                                Properties.Resources.clock_H_16x16
                                };
        /// <summary>
        /// Grows by one for each frame shown; RotateProgress takes it modulo the array length, so
        /// after 0 to 7 the value 8 shows frame 0 again.
        /// </summary>
        int m_ProgressIndex = 0;


        public LogShifterDialog(ILogShifterDefinition definition)
        {
            InitializeComponent();

            String location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The icon is taken from the executable only when the assembly path is not a UNC
            // network path; otherwise the form keeps its default icon.
            if (!new Uri(location).IsUnc)
            {
                // not a network uri, so we can show icon
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(
                    System.Reflection.Assembly.GetExecutingAssembly().Location);
            }

            this.m_Definition = definition;
            this.Text = this.m_Definition.Title;

        }

        /// <summary>
        /// Listing runs on Shown rather than in the constructor so the form is already visible
        /// while 'Searching...' is displayed. A null sender is passed, which the handler never
        /// reads.
        /// </summary>
        private void LogShifterDialog_Shown(object sender, EventArgs e)
        {
            // fill the lists first time dialog is shown
            m_ShowFull_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the list for the given detail level. If a location is a directory, all its
        /// files are candidates. Otherwise the last path part is used as a search pattern in its
        /// parent directory, so a plain file name matches just that file and 'Setup Log*.txt'
        /// matches a set. A location whose directory is missing adds nothing.
        /// </summary>
        private void ListFiles(LogDetails details)
        {
            // empty list
            m_ContentsList.ClearSelected();
            // Clearing stops items from the other detail level staying after the More Files box is
            // toggled.
            m_ContentsList.Items.Clear();
            // add matching files
            List<LogLocation> logLocations = m_Definition.GetLocations(details);
            foreach (LogLocation logloc in logLocations)
            {
                string[] filearr = null;

                if (System.IO.Directory.Exists(logloc.Location))
                {
                    // directory exists - just get all files in this directory
                    filearr = System.IO.Directory.GetFiles(logloc.Location);
                }
                else
                {
                    // file doesn't exist - get parent directory and see if any files are now there
                    String directory = System.IO.Path.GetDirectoryName(logloc.Location);
                    String filematch = System.IO.Path.GetFileName(logloc.Location);
                    if (System.IO.Directory.Exists(directory))
                    {
                        filearr = System.IO.Directory.GetFiles(directory, filematch);
                    }
                }

                if (filearr != null && filearr.Length > 0)
                {
                    // sort so we can get the first n
                    System.Collections.IComparer comparer = new FileComparer(logloc.ListOrder);
                    // Sorting must come before the cut so that the kept entries are the ones the
                    // location's order ranks first, such as the newest logs for
                    // LastWriteTimeDescending.
                    Array.Sort(filearr, comparer);

                    // add them to list
                    int listitemcount = logloc.ListCount < 0 ? filearr.Length : Math.Min(logloc.ListCount, filearr.Length);
                    // A negative ListCount lists every match; otherwise at most ListCount are
                    // listed. For example, ListCount 5 with 12 files lists the first 5, and with 3
                    // files lists all 3.
                    for (int fileindex = 0; fileindex < listitemcount; fileindex++)
                    {
                        // Items are checked by position in sorted order: a negative CheckCount
                        // checks every listed item, while CheckCount 5 checks fileindex 0 to 4 and
                        // leaves the rest unchecked.
                        bool check = logloc.CheckCount < 0 || (fileindex+1) <= logloc.CheckCount;
                        AddToContents(logloc.Section, filearr[fileindex], check);
                    }
                }
            }
        }

        /// <summary>
        /// Each added item also advances the clock image, so the busy indicator moves during a long
        /// search.
        /// </summary>
        private void AddToContents(string section, string filename, bool check)
        {
            m_ContentsList.Items.Add(new FileItem(section, filename), check);
            // reset image because controls have all been redrawn
            RotateProgress(true);
        }

        /// <summary>
        /// The label text is set and repainted before the search because the search runs here on
        /// the UI thread. Afterwards the text is replaced with the definition's instructions, the
        /// clock image is cleared and saving is enabled.
        /// </summary>
        private void m_ShowFull_CheckedChanged(object sender, EventArgs e)
        {
            // reset instructions in case user has just initiated save to zip process
            m_Instructions.Text = "Searching...";
            m_Instructions.Refresh();

            ListFiles(m_ShowFull.Checked ? LogDetails.Full : LogDetails.Compact);

            m_Instructions.Text = m_Definition.GetInstructions(m_ShowFull.Checked ? LogDetails.Full : LogDetails.Compact);

            RotateProgress(false);

            EnableControls();

            // An empty result only warns; the save button still works and offers a summary-only
            // zip.
            if (m_ContentsList.Items.Count == 0)
            {
                string message = "No matching files were found on your system.";
                MessageBox.Show(this, message, Assembly.GetExecutingAssembly().GetName().Name);
            }
        }

        /// <summary>
        /// The save goes ahead when some files are checked. Otherwise the user is asked whether to
        /// save a zip that holds only the summary.
        /// </summary>
        private void m_SaveToZip_Click(object sender, EventArgs e)
        {
            string title = Assembly.GetExecutingAssembly().GetName().Name;
            string message = "";
            bool save = false;
            // There are three outcomes: nothing listed, nothing checked, or a normal save. The
            // first two build a reason that is extended below into a Yes/No question.
            if (m_ContentsList.Items.Count == 0)
            {
                message = "No matching files were found on your system.";
            }
            else if (m_ContentsList.CheckedItems.Count == 0)
            {
                message = "No files were selected from the list.";
            }
            else
            {
                save = true;
            }
            if (!save)
            {
                message += "\r\nDo you want to send a summary?\r\n\r\n" +
                    "Click Yes to create a zip file containing only summary information.";
                // Answering Yes turns the save on with no checked items, so the zip gets only the
                // summary file.
                save = MessageBox.Show(this, message, title, MessageBoxButtons.YesNo) == DialogResult.Yes;
            }
            if (save)
            {
                // get a zip filename
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Zip File (*.zip)|*.zip";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.FileName = title; // default name
                // Cancelling the file dialog skips all zipping; the dialog object is disposed
                // either way.
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // get a summary
                    Enabled = false;

                    // The form is disabled so it takes no input during the zip. The summary uses
                    // the same detail level as the list, so its location lines match what was
                    // searched.
                    string summary = GenerateSummary(m_ContentsList.Items, m_ContentsList.CheckedItems, m_ShowFull.Checked ? LogDetails.Full : LogDetails.Compact);
                    // The summary is stored in the zip under the assembly name followed by
                    // -summary.txt.
                    string filename = title + "-summary.txt";

                    m_Instructions.Text = "Zipping...";
                    m_Instructions.Refresh();

                    // LogsToZip's progress event is static, so this handler is attached only for
                    // this save. Each raise advances the clock image.
                    LogsToZip.SaveToZipProgress += new EventHandler(SaveToZipProgress);

                    if (LogsToZip.SaveToZip(m_ContentsList.CheckedItems, summary, filename, saveFileDialog.FileName))
                    {
                        // Counts the checked items plus one for the summary file, so 3 checked
                        // files shows '4 items'.
                        m_Instructions.Text = (m_ContentsList.CheckedItems.Count + 1).ToString() + " items have been saved to file\r\n" + saveFileDialog.FileName;
                        if (m_Definition.EmailAddress.Length > 0)
                        {
                            m_Instructions.Text += "\r\n\r\nPlease email that file to " + m_Definition.EmailAddress;
                        }
                    }
                    else
                    {
                        // Shown when SaveToZip returns false.
                        m_Instructions.Text = "Failed to create file\r\n" + saveFileDialog.FileName;
                    }

                    // Removing with a new delegate works because delegates for the same method on
                    // the same target compare equal.
                    LogsToZip.SaveToZipProgress -= new EventHandler(SaveToZipProgress);

                    // Clears the clock image and re-enables the form whether SaveToZip returned
                    // true or false.
                    RotateProgress(false);
                    Enabled = true;
                }
                saveFileDialog.Dispose();
            }
        }

        private void SaveToZipProgress(object sender, EventArgs e)
        {
            RotateProgress(true);
        }

        /// <summary>
        /// Passing true shows the next clock frame and advances the index; passing false removes
        /// the image. Refresh repaints at once, since otherwise the label would not redraw until
        /// the running handler returns.
        /// </summary>
        private void RotateProgress(bool show)
        {
            if (show)
            {
                // The post-increment uses the current index and then bumps it, so index 9 shows
                // frame 9 % 8 = 1.
                m_Instructions.Image = m_ProgressIconArray[m_ProgressIndex++ % m_ProgressIconArray.Length];
            }
            else
            {
                m_Instructions.Image = null;
            }
            m_Instructions.Refresh();
        }

        /// <summary>
        /// Builds the plain-text summary in this order: the time and assembly version, then one
        /// comma-separated line per searched location, then the checked-of-listed count. After that
        /// come the full paths of checked files, and last the definition's extra text if there is
        /// any.
        /// </summary>
        private string GenerateSummary(IList items, IList checkeditems, LogDetails details)
        {
            string summary = "Generated at " + DateTime.Now;
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            summary += "\r\n" + name.Name + " version " + name.Version;
            summary += "\r\n\r\nsearch...";
            // Locations are fetched again rather than kept from the search, so these lines show
            // what GetLocations returns now for this detail level.
            List<LogLocation> locations = m_Definition.GetLocations(details);
            foreach (LogLocation location in locations)
            {
                summary += "\r\n";
                // An empty section prints as [EMPTY] so the line still has five comma-separated
                // fields.
                summary += location.Section.Length == 0 ? "[EMPTY]" : location.Section;
                summary += ", ";
                summary += location.Location;
                summary += ", ";
                summary += location.ListCount.ToString();
                summary += ", ";
                summary += location.CheckCount.ToString();
                summary += ", ";
                summary += location.ListOrder.ToString();
            }
            // For example, this gives '2 of 7 items checked'.
            summary += "\r\n\r\n" + checkeditems.Count.ToString() + " of " + items.Count.ToString() + " items checked";
            if (checkeditems.Count > 0)
            {
                summary += "\r\n\r\noriginal paths...";
                foreach (object item in checkeditems)
                {
                    if (item != null && item is FileItem)
                    {
                        summary += "\r\n" + ((FileItem)item).Filename;
                    }
                }
            }
            // Extra text is added only when the definition returns text that is not null and not
            // empty.
            string additionalSummary = m_Definition.GetAdditionalSummary(details);
            if (additionalSummary != null && additionalSummary.Length > 0)
            {
                summary += "\r\n\r\n" + additionalSummary;
            }
            return summary;
        }

        /// <summary>
        /// Only the save button is switched here; it is turned on after every listing, even an
        /// empty one.
        /// </summary>
        private void EnableControls()
        {
            m_SaveToZip.Enabled = true;
        }

        private void m_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
