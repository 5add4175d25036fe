/*
 * Tests the import of semicolon-separated mark files from a ReportFiles folder, and an upload when
 * no server is present. In the file lines, child id, grade, class, subject, subject spec and term
 * come first, and the last three fields are mark1, mark2 and the final mark.
 */
using System;
using System.IO;
using CalsaLin.MainClass;
using CalsaLin.Models.UploadDownload;
using CalsaLin.PrivateMarksheetArray;
using Xunit;

namespace CalsaLin.Tests
{
    public class UploadTests
    {
        [Fact]
        public void UpdateReportDatabaseImportsTheMarkFilesOfAFolder()
        {
            // The database folder ends in a separator, so ReportFiles is a subfolder of it.
            string folder = TestDatabase.Create() + "ReportFiles";
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "7A maths.csv"), new[] {
                "100000;7;7A;3;0;1;1;1;50;50;100",
                "5;7;7A;3;0;1;1;1;40;35;75",
                "not a child;7;7A;3;0;1;1;1;40;35;75" });

            // The third line's id is not a number and fails on its own. The 100000 max-mark row
            // and child 5's row count as the 2 imported lines.
            string result = new ProcessFile().importProcessedFile(folder);
            Assert.Contains("Could not import line 3 of 7A maths.csv", result);
            Assert.Contains("Imported 2 lines", result);
            Assert.Equal("50", UserControlMod.getSingleValueDB("SELECT mark2 FROM maxMark_bin_table WHERE child_id_int = 100000", "School"));

            // Importing the sheet again updates the child's row rather than adding a second one.
            File.WriteAllLines(Path.Combine(folder, "7A maths.csv"), new[] { "5;7;7A;3;0;1;1;1;40;45;85" });
            new ProcessFile().importProcessedFile(folder);
            Assert.Equal(1, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM mark_bin_table", "School")));
            Assert.Equal("45", UserControlMod.getSingleValueDB("SELECT mark2 FROM mark_bin_table WHERE child_id_int = 5 AND subject_id_int = 3 AND term_id_int = 1", "School"));
            Assert.Equal(85, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT finalMark1 FROM mark_bin_table WHERE child_id_int = 5", "School")));
        }

        [Fact]
        public void AnUploadWithNoServerReturnsFalseWithTheReason()
        {
            TestDatabase.Create();
            UploadDBNames names = new UploadDBNames();
            // With nothing to connect to, uploadAllNames returns false and leaves a reason in
            // errorStr.
            Assert.False(names.uploadAllNames());
            Assert.False(string.IsNullOrEmpty(names.errorStr));
        }
    }
}
