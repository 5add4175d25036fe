namespace CalsaLin.MainClass
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Copies a directory tree recursively.
    /// </summary>
    class CopyDirClass
    {
        public CopyDirClass()
        { }

        /// <summary>
        /// Throws DirectoryNotFoundException if the source is missing or if the destination's
        /// parent is missing. When Overwrite is false, files already in the destination are
        /// skipped. It returns true when it does not throw.
        /// </summary>
        public bool copyDirectory(string SourcePath, string DestPath, bool Overwrite)
        {
            DirectoryInfo SourceDir = new DirectoryInfo(SourcePath);
            DirectoryInfo DestDir = new DirectoryInfo(DestPath);

            // the source directory must exist, otherwise throw an exception
            if (SourceDir.Exists)
            {
                // if destination SubDir's parent SubDir does not exist throw an exception
                if (!DestDir.Parent.Exists)
                    throw new DirectoryNotFoundException("Destination directory does not exist: " + DestDir.Parent.FullName);

                if (!DestDir.Exists)
                    DestDir.Create();

                // copy all the files of the source SubDir to the destination SubDir
                FileInfo file = null;
                foreach (FileInfo f in SourceDir.GetFiles())
                {
                    file = f;
                    if (Overwrite)
                        file.CopyTo(Path.Combine(DestDir.FullName, file.Name), true);
                    else
                        if (!File.Exists(Path.Combine(DestDir.FullName, file.Name)))
                            file.CopyTo(Path.Combine(DestDir.FullName, file.Name), false);
                }

                // copy all the sub-directories by recursively calling this same routine
                DirectoryInfo subDir = null;
                foreach (DirectoryInfo d in SourceDir.GetDirectories())
                {
                    subDir = d;
                    copyDirectory(subDir.FullName, Path.Combine(DestDir.FullName, subDir.Name), Overwrite);
                }
            }
            else
                throw new DirectoryNotFoundException("Source directory does not exist :" + SourceDir.FullName);
            return true;
        }
    }
}
