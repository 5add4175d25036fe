/*
 * Replaces the local database folder with a copy brought in from removable media. It first asks
 * FindUSBPath for a drive and copies that drive's database export folder if the school database
 * file is in it. If no drive is found or the file is missing, it falls back to a folder the user
 * picks through findDatabasePath. deleteDatabases is a separate step that empties Program.dbPath.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace CalsaLin.Maintenance
{
    public class ReplaceDatabase
    {
        string sourceFolder = "EvbeTor_Export\\database";
        string copyFromFolder = null;
        string copyToFolder = null;

        public ReplaceDatabase()
        {
            copyToFolder = Program.appDataPath + "database";
        }
        public bool goReplaceDatabase()
        {
            bool searchFound = false;
            FindUSBPath fup = new FindUSBPath(sourceFolder);
            CopyDirectory cdir = new CopyDirectory();
            //FIND USB IF USB IS INSERTED
            if (fup.findDriveLetter())
            {
                //FIND IF USB CONTAINS THE FILES
                string checkFileExists = fup.usbDriveLetter + sourceFolder + "\\" + Program.schoolDBName;
                // Only the presence of the school database file is tested, but the whole folder is
                // then copied.
                if (File.Exists(checkFileExists))
                {
                    //Replace database from USB
                    copyFromFolder = fup.usbDriveLetter + sourceFolder;
                    if (cdir.CopyDir(copyFromFolder, copyToFolder))
                    {
                        return true;
                    }
                    else
                    {
                        // Only this USB copy path shows a message; a failed copy from a manually
                        // chosen folder just returns false.
                        MessageBox.Show("Could not copy the files.", "Copy Error");
                        return false;
                    }
                }
                else 
                {
                    //FIND THE USB PATH THROUGH BROWSE BUTTON
                    searchFound = true;
                }
            }
            else 
            {
                searchFound = true;
            }
            //IF NO USB WAS FOUND - SELECT USB MANUALLY
            if(searchFound)
            {
                // Reached both when no drive was found and when the drive lacked the database
                // file; a failed or cancelled selection ends in false.
                if (fup.findDatabasePath())
                {
                    if (cdir.CopyDir(fup.usbSelectedDirectory, copyToFolder))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool deleteDatabases()
        {
            try //Removes all databases so the new one can apply
            {
                // Only files directly in the folder are listed, so subfolders are left alone.
                string[] filePaths = Directory.GetFiles(Program.dbPath);
                Array.Sort(filePaths);
                for (int i = 0; i < filePaths.Length; i++)
                {
                    File.Delete(filePaths[i]);
                }
            }
            catch (Exception) 
            {
                // A failure stops the loop and returns false, but any files deleted before it stay
                // deleted.
                return false;
            }
            return true;
        }
    }
}
