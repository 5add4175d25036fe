/*
 * Writes the program's collected error messages, one per line, to ErrorLog.txt in the users config
 * folder, replacing any earlier contents, and reports whether that folder existed.
 */
using System.IO;

namespace CalsaLin.MainClass
{
    public class ErrorLog
    {
        public bool writeToErrorLog(string errorStr)
        {
            string folderPath = Path.Combine(Program.appDataPath, "config\\users");

            if (Directory.Exists(folderPath))
            {
                // Plain concatenation here, unlike the Path.Combine check above, needs appDataPath
                // to end in a separator to reach the same folder.
                using (StreamWriter writer = new StreamWriter(Program.appDataPath + "config\\users\\ErrorLog.txt"))
                {
                    for (int i = 0; i < Program.errorList.Count; i++)
                    {
                        writer.WriteLine(Program.errorList[i]);
                    }
                    writer.Close();
                }
                return true;
            }
            else
                return false;
        }
    }
}
