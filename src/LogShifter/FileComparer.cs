/*
 * Orders file paths for Array.Sort by one LogLocation.Order: case-insensitive file name, size, or
 * last-write, creation or last-access time. The dialog creates one comparer per search location
 * with that location's ListOrder. It sorts the found paths with it before taking the first
 * ListCount of them. Each comparison builds FileInfo objects from the two paths and reads their
 * attributes from the file system.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LogShifter
{
    /// <summary>
    /// Implement IComparer to sort file paths
    /// </summary>
    public class FileComparer : IComparer
    {
        /// <summary>
        /// The parameterless constructor leaves it at NameAscending.
        /// </summary>
        private LogLocation.Order _CompareBy;

        /// <summary>
        /// Create FileComparer using default comparer (name ascending)
        /// </summary>
        public FileComparer()
        {
        }

        /// <summary>
        /// Create FileComparer to compare by the given order.
        /// </summary>
        /// <param name="compareBy">Property and direction to sort by.</param>
        public FileComparer(LogLocation.Order compareBy)
        {
            this._CompareBy = compareBy;
        }

        #region IComparer Members

        /// <summary>
        /// Because this is an explicit IComparer implementation, it is reached only through an
        /// IComparer reference, which is how Array.Sort calls it. x and y are paths, turned into
        /// strings with ToString.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            int compare = 0;
            FileInfo info1 = new FileInfo(x.ToString());
            FileInfo info2 = new FileInfo(y.ToString());
            // The descending cases swap the arguments, so a newer file compares as smaller and
            // sorts first. For example, writes at 10:00 and 09:00 give a negative result, and the
            // 10:00 file leads.
            switch (this._CompareBy)
            {
                case LogLocation.Order.LastWriteTimeAscending:
                    compare = DateTime.Compare(info1.LastWriteTime, info2.LastWriteTime);
                    break;
                case LogLocation.Order.LastWriteTimeDescending:
                    compare = DateTime.Compare(info2.LastWriteTime, info1.LastWriteTime);
                    break;
                case LogLocation.Order.CreationTimeAscending:
                    compare = DateTime.Compare(info1.CreationTime, info2.CreationTime);
                    break;
                case LogLocation.Order.CreationTimeDescending:
                    compare = DateTime.Compare(info2.CreationTime, info1.CreationTime);
                    break;
                case LogLocation.Order.LastAccessTimeAscending:
                    compare = DateTime.Compare(info1.LastAccessTime, info2.LastAccessTime);
                    break;
                case LogLocation.Order.LastAccessTimeDescending:
                    compare = DateTime.Compare(info2.LastAccessTime, info1.LastAccessTime);
                    break;
                case LogLocation.Order.FileSizeAscending:
                    compare = info1.Length.CompareTo(info2.Length);
                    break;
                // Reached for NameAscending and for any value without its own case. Only the
                // file-name part is compared, so 'B.log' sorts after 'a.log'.
                default:	// NameAscending
                    compare = new CaseInsensitiveComparer().Compare(info1.Name, info2.Name);
                    break;
            }
            return compare;
        }

        #endregion
    }

}
