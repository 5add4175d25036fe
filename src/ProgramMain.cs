using System;
using System.IO;
using System.Windows.Forms;
using CalsaLin.ManageDatabase;

namespace CalsaLin
{
    static partial class Program
    {
        /// <summary>
        /// Sets the paths (data and config under the user's application data folder, what ships
        /// with the program beside the executable), lists the database files that are missing,
        /// loads the settings when all are there and runs frmMain.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            char separator = Path.DirectorySeparatorChar;
            executablePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(separator) + separator;
            appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvbeTor") + separator;
            dbPath = appDataPath + "database" + separator;
            Directory.CreateDirectory(Path.Combine(appDataPath, "config", "users"));
            // The pre-installed setup copies into the data folder only when the folder is there.
            Directory.CreateDirectory(dbPath);
            // The first start's user file, which the login dialog and the settings screen read: one
            // teacher, "Any Teacher", with no password, the default user.
            string userFile = Path.Combine(appDataPath, "config", "users", "userName.usr");
            if (!File.Exists(userFile))
                File.WriteAllText(userFile, "Any Teacher;;True" + Environment.NewLine);

            foreach (string dbName in new[] { schoolDBName, settingsDBName, workScheduleDBName })
            {
                if (!File.Exists(dbPath + dbName))
                {
                    // A copy shipped beside the program can be used instead of a new database.
                    string solution = File.Exists(Path.Combine(executablePath, "DemoDB", dbName)) ? "Copy or Create" : "Create";
                    errorList.Add(new ErrorClassInitialization("No database file", dbName, solution));
                }
            }
            if (errorList.Count == 0 && !new DataAccessSettings().setupDataAccessSettings())
            {
                errorList.Add(new ErrorClassInitialization("Database error", schoolDBName, "Restore"));
            }
            Application.Run(new frmMain());
        }
    }
}
