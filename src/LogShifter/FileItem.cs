using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace LogShifter
{
	/// <summary>
	/// One list entry. ToString gives the text shown in the checked list, and Section becomes the
	/// entry's folder in the zip.
	/// </summary>
	public class FileItem
	{
		string m_Section = "";
		string m_Filename = "";
		public FileItem(string section, string filename)
		{
			m_Section = section;
			m_Filename = filename;
		}
		public string Section { get { return m_Section; } }
		public string Filename { get { return m_Filename; } }

        public override string ToString()
        {
            String desc = "";
            if (Section.Length > 0)
            {
                desc += Section + ": ";
            }
            desc += Path.GetFileName(Filename);
            FileInfo i = new FileInfo(Filename);
            
            // Over 1,024,000 bytes the size shows in megabytes with one decimal, so 2,621,440
            // bytes shows "2.5Mbyte". From 102,400 bytes it shows in kilobytes, so 153,600 bytes
            // shows "150kbyte". Smaller files, and files gone since the search, show no size.
            if (i != null && i.Exists && i.Length > (1024 * 1000))
            {
                // file is bigger than 1M - display Mb
                desc += " (" + Math.Round(((double)i.Length / 1024 / 1024), 1).ToString("#0.0") + "Mbyte)";
            }
            else if (i != null && i.Exists && i.Length >= (1024 * 100))
            {
                // file is bigger than 100K - display kb
                desc += " (" + Math.Round(((double)i.Length / 1024), 0).ToString("#0") + "kbyte)";
            }

            return desc;
        }
	}

}
