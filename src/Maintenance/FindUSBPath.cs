using System;
using System.IO;
using System.Windows.Forms;

namespace CalsaLin.Maintenance
{
    /// <summary>
    /// Finds a memory stick and a folder on it. The folder is given relative to the root of the
    /// stick, written with backslashes as elsewhere in the program (for example
    /// "EvbeTor_Export\database"), or null when only the stick is wanted. A stick is a ready
    /// drive of type Removable (a drive letter such as "E:\" on Windows) or, on Linux, a drive
    /// mounted under /media, /run/media or /mnt.
    /// </summary>
    public class FindUSBPath
    {
        private static readonly string[] _removableMountFolders = { "/media/", "/run/media/", "/mnt/" };

        private string _folder;
        private string _usbDriveLetter = String.Empty;
        private string _usbSelectedDirectory = String.Empty;

        public FindUSBPath(string folderIn)
        {
            _folder = folderIn;
        }

        /// <summary>
        /// The root of the stick found by findDriveLetter, always ending in a path separator, so
        /// a folder name can be joined straight onto it.
        /// </summary>
        public string usbDriveLetter
        {
            get { return _usbDriveLetter; }
        }

        /// <summary>
        /// The folder found by createUSBpath or chosen in findDatabasePath.
        /// </summary>
        public string usbSelectedDirectory
        {
            get { return _usbSelectedDirectory; }
        }

        /// <summary>
        /// Looks for a removable drive and sets usbDriveLetter to its root. A drive that holds the
        /// folder is preferred; failing that the first removable drive is taken. Returns false
        /// when no removable drive is ready.
        /// </summary>
        public bool findDriveLetter()
        {
            string firstRoot = null;
            DriveInfo[] drives;
            try
            {
                drives = DriveInfo.GetDrives();
            }
            catch (Exception)
            {
                return false;
            }

            foreach (DriveInfo drive in drives)
            {
                try
                {
                    if (!isRemovable(drive) || !drive.IsReady)
                    {
                        continue;
                    }
                    string root = withSeparator(drive.RootDirectory.FullName);
                    if (String.IsNullOrEmpty(_folder) || Directory.Exists(joinFolder(root)))
                    {
                        _usbDriveLetter = root;
                        return true;
                    }
                    if (firstRoot == null)
                    {
                        firstRoot = root;
                    }
                }
                catch (Exception)
                {
                    // A drive that cannot be read is passed over.
                }
            }

            if (firstRoot != null)
            {
                _usbDriveLetter = firstRoot;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the stick and sets usbSelectedDirectory to the folder on it. Returns true only
        /// when that folder exists; nothing is created.
        /// </summary>
        public bool createUSBpath()
        {
            if (!findDriveLetter())
            {
                return false;
            }
            _usbSelectedDirectory = joinFolder(_usbDriveLetter);
            return Directory.Exists(_usbSelectedDirectory);
        }

        /// <summary>
        /// Lets the user pick the folder that holds the database, starting on the stick when one
        /// was found. When the picked folder holds the sought folder (the user picked the root of
        /// the stick, say), that inner folder is taken. Returns false when no folder is picked.
        /// </summary>
        public bool findDatabasePath()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Please select the folder that holds the database.";
                dialog.ShowNewFolderButton = false;
                if (!String.IsNullOrEmpty(_usbDriveLetter) && Directory.Exists(_usbDriveLetter))
                {
                    dialog.SelectedPath = _usbDriveLetter;
                }
                if (dialog.ShowDialog() != DialogResult.OK || String.IsNullOrEmpty(dialog.SelectedPath))
                {
                    return false;
                }

                string chosen = dialog.SelectedPath;
                if (!String.IsNullOrEmpty(_folder) && Directory.Exists(joinFolder(withSeparator(chosen))))
                {
                    chosen = joinFolder(withSeparator(chosen));
                }
                _usbSelectedDirectory = chosen;
                return true;
            }
        }

        /// <summary>
        /// Mono reports a stick mounted on Linux by its file system (ext4, vfat and so on) as
        /// Fixed, never as Removable, so there the mount point tells: desktops mount sticks under
        /// /media/USER or /run/media/USER, and by hand they go under /mnt.
        /// </summary>
        private static bool isRemovable(DriveInfo drive)
        {
            if (drive.DriveType == DriveType.Removable)
            {
                return true;
            }
            string root = drive.RootDirectory.FullName;
            foreach (string mountFolder in _removableMountFolders)
            {
                if (root.StartsWith(mountFolder, StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Joins the folder onto a root that ends in a separator, turning its backslashes into the
        /// separator of the running system.
        /// </summary>
        private string joinFolder(string root)
        {
            if (String.IsNullOrEmpty(_folder))
            {
                return root;
            }
            return root + _folder.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
        }

        private static string withSeparator(string path)
        {
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                return path;
            }
            return path + Path.DirectorySeparatorChar;
        }
    }
}
