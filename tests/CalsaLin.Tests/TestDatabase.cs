using System;
using System.IO;
using CalsaLin;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalsaLin.Tests
{
    /// <summary>
    /// Makes the three databases afresh in a temporary folder through ManageDBClass, as the
    /// program's first run does, and points Program at them.
    /// </summary>
    static class TestDatabase
    {
        public static string Create(string schoolName = "Test School", string schoolType = "Primary")
        {
            UserControlMod.closeSchoolConnection();
            UserControlMod.closeSettingsConnection();
            UserControlMod.closeWorkScheduleConnection();
            string folder = Path.Combine(Path.GetTempPath(), "calsalin-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Program.dbPath = folder;
            Program.appDataPath = folder;
            Program.schoolName = schoolName;
            Program.school = new SchoolClass(schoolName);
            Program.school.schoolType = schoolType;
            // Nothing is unsaved when the program starts; a test before may have left work unsaved.
            Program.isWorkSaved = true;
            Assert.True(new ManageDBClass().createNecessaryDB());
            return folder;
        }
    }
}
