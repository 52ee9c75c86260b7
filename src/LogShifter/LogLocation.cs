/*
 * Holds one search entry for the dialog: a section label that becomes the file's folder inside the
 * zip, a directory or a path ending in a file pattern, how many sorted matches to list and
 * pre-check, and their sort order.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LogShifter
{
    public class LogLocation
    {
        public enum Order
        {
            NameAscending,
            LastWriteTimeAscending,
            LastWriteTimeDescending,
            CreationTimeAscending,
            CreationTimeDescending,
            LastAccessTimeAscending,
            LastAccessTimeDescending,
            FileSizeAscending
        }

        private Order m_ListOrder;

        /// <summary>
        /// With this constructor ListCount and CheckCount stay -1, which the dialog reads as list
        /// and check every match, and ListOrder stays NameAscending.
        /// </summary>
        public LogLocation(string section, string location)
        {
            m_Section = section;
            m_Location = location;
        }

        public LogLocation(string section, string location, int listcount, int checkcount, Order order)
            : this(section, location)
        {
            m_ListCount = listcount;
            m_CheckCount = checkcount;
            m_ListOrder = order;
        }

        string m_Section = "";
        public string Section { get { return m_Section; } }

        string m_Location = "";
        public string Location { get { return m_Location; } }

        int m_ListCount = -1;
        public int ListCount { get { return m_ListCount; } }

        int m_CheckCount = -1;
        public int CheckCount { get { return m_CheckCount; } }

        public Order ListOrder { get { return m_ListOrder; } }

    }
}
