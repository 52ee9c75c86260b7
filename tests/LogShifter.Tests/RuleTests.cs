/*
 * Checks LogsToZip, FileComparer and FileItem directly on files made in a random temp folder;
 * xUnit builds a new instance per test, so each test gets its own folder, which Dispose deletes
 * with its contents.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xunit;

namespace LogShifter.Tests
{
    public class RuleTests : IDisposable
    {
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RuleTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        string MakeFile(string name, long length)
        {
            string path = Path.Combine(m_Dir, name);
            using (FileStream stream = File.Create(path))
            {
                // SetLength makes a file of the exact byte count without writing data, which is
                // enough for size ordering and size display.
                stream.SetLength(length);
            }
            return path;
        }

        [Fact]
        public void SummaryOnlyZipHoldsTheSummaryEntryAlone()
        {
            string zipname = Path.Combine(m_Dir, "summary.zip");
            // An empty list still yields a zip holding just the summary entry.
            Assert.True(LogsToZip.SaveToZip(new ArrayList(), "summary", "LogShifter-summary.txt", zipname));
            using (ZipFile zip = ZipFile.Read(zipname))
            {
                Assert.Equal(new[] { "LogShifter-summary.txt" }, zip.Entries.Select(entry => entry.FileName));
            }
        }

        [Fact]
        public void SaveToZipRefusesANullListOrAnEmptyZipName()
        {
            string zipname = Path.Combine(m_Dir, "none.zip");
            Assert.False(LogsToZip.SaveToZip(null, "summary", "s.txt", zipname));
            Assert.False(LogsToZip.SaveToZip(new ArrayList(), "summary", "s.txt", ""));
            // Neither refused call leaves a zip behind.
            Assert.False(File.Exists(zipname));
        }

        [Fact]
        public void FileComparerOrders()
        {
            // The newest-first order is checked through the dialog's lists.
            string big = MakeFile("B.log", 20);
            string small = MakeFile("a.log", 10);
            IComparer byName = new FileComparer();
            IComparer smallest = new FileComparer(LogLocation.Order.FileSizeAscending);
            // Ordinal comparison would put "B.log" first, since 'B' sorts before 'a'; the default
            // order puts "a.log" first.
            Assert.True(byName.Compare(small, big) < 0);
            Assert.True(smallest.Compare(small, big) < 0);
        }

        [Fact]
        public void FileItemShowsSectionAndSize()
        {
            // 102399 bytes is one short of 100 × 1024 and shows no size; 153600 is 150 × 1024,
            // shown as 150kbyte; 2621440 is 2.5 × 1048576, shown as 2.5Mbyte; an empty section
            // drops the prefix.
            Assert.Equal("Logs: a.log", new FileItem("Logs", MakeFile("a.log", 102399)).ToString());
            Assert.Equal("b.log (150kbyte)", new FileItem("", MakeFile("b.log", 153600)).ToString());
            Assert.Equal("c.log (2.5Mbyte)", new FileItem("", MakeFile("c.log", 2621440)).ToString());
        }
    }
}
