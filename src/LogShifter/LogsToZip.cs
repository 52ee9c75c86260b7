using System;
using System.Collections;
using System.Security.Permissions;
using Ionic.Zip;

namespace LogShifter
{
    /// <summary>
    /// Writes the checked files and a summary text entry into one zip file.
    /// </summary>
    public class LogsToZip
    {
        /// <summary>
        /// This is static, so every caller shares the same subscribers.
        /// </summary>
        public static EventHandler SaveToZipProgress;

        /// <summary>
        /// Returns false without writing anything when the list is null or the zip name is null or
        /// empty. Otherwise it returns true after Save. Each file goes into a folder named after
        /// its section, or into the zip root when the section is empty. A file gone since the
        /// search is left out.
        /// </summary>
        public static bool SaveToZip(IList loglist, string comment, string commentfilename, string zipfilename)
        {
            if (loglist != null && zipfilename != null && zipfilename.Length > 0)
            {
                using (ZipFile zip = new ZipFile())
                {
                    foreach (object item in loglist)
                    {
                        if (item != null && item is FileItem && System.IO.File.Exists(((FileItem)item).Filename))
                        {
                            if (((FileItem)item).Section.Length > 0)
                            {
                                zip.AddFile(((FileItem)item).Filename, ((FileItem)item).Section);
                            }
                            else
                            {
                                zip.AddFile(((FileItem)item).Filename, "");
                            }
                            if (SaveToZipProgress != null)
                            {
                                SaveToZipProgress(null, new EventArgs());
                            }
                        }
                    }
                    // The summary entry is added only when both the text and its name are
                    // non-empty. It is stored as ASCII.
                    if (comment.Length > 0 && commentfilename.Length > 0)
                    {
                        zip.AddEntry(commentfilename, comment, System.Text.Encoding.ASCII);
                    }
                    // Passes DotNetZip's save progress on, so the dialog's clock keeps moving
                    // while the file is written.
                    zip.SaveProgress += new EventHandler<SaveProgressEventArgs>(zip_SaveProgress);
                    zip.Save(zipfilename);
                }
                return true;
            }
            return false;
        }

        static void zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (SaveToZipProgress != null)
            {
                SaveToZipProgress(null, new EventArgs());
            }
        }
    }
}
