/*
 * Copies a directory tree recursively, overwriting existing destination files and reporting
 * problems through message boxes instead of exceptions. The copy overloads return false at the
 * first failure. The filtered overload narrows only the top level and hands subdirectories to the
 * unfiltered one.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CalsaLin.Maintenance {
    public class CopyDirectory {

        /// <summary>
        /// Overwritten at every directory level with that level's entry count, files and subfolders
        /// together, so after recursion it holds the count from the last directory listed rather
        /// than a total: a root with 3 entries, one of them a subfolder holding 5 files, ends at 5.
        /// </summary>
        public int filesCopied = 0;

        public CopyDirectory() {

        }

        public bool CopyDir(string SrcPath, string DestPath) {          
            try {
                if (Directory.Exists(SrcPath)) {

                    if (!Directory.Exists(DestPath)) {
                       Directory.CreateDirectory(DestPath);
                    }

                    string[] FileProcess = null;

                    FileProcess = Directory.GetFileSystemEntries(SrcPath);
                    filesCopied = FileProcess.Length;

                    foreach (string sPath in FileProcess) {
                        if (Directory.Exists(sPath)) {
                            // A failed subdirectory copy has already shown its own message, so
                            // this level only passes false upward; entries copied so far are left
                            // in place.
                            if (!CopyDir(sPath, Path.Combine(DestPath, Path.GetFileName(sPath))))
                                return false;
                        } else
                            File.Copy(sPath, Path.Combine(DestPath, Path.GetFileName(sPath)), true);
                    }
                } else {
                    MessageBox.Show("The expected folder cannot be found\nThe folder path I am looking for is \n" + SrcPath);
                    return false;
                }
            } catch (Exception e) {
                MessageBox.Show("Could not copy to the Directory\n" + e.ToString());
                return false;
            }
            return true;
        }

        public bool CopyDir(string SrcPath, string DestPath, string extFilter) {
            try {
                if (Directory.Exists(SrcPath)) {

                    if (!Directory.Exists(DestPath)) {
                        Directory.CreateDirectory(DestPath);
                    }

                    string[] FileProcess = null;

                    // The pattern filters subdirectories as well as files here, but the recursive
                    // call below uses the unfiltered overload, so a matching subfolder is copied
                    // in full.
                    FileProcess = Directory.GetFileSystemEntries(SrcPath, extFilter);
                    filesCopied = FileProcess.Length;

                    foreach (string sPath in FileProcess) {
                        if (Directory.Exists(sPath)) {
                            if (!CopyDir(sPath, Path.Combine(DestPath, Path.GetFileName(sPath))))
                                return false;
                        } else
                            File.Copy(sPath, Path.Combine(DestPath, Path.GetFileName(sPath)), true);
                    }
                } else {
                    MessageBox.Show("The expected folder cannot be found\nThe folder path I am looking for is \n" + SrcPath);
                    return false;
                }
            } catch (Exception e) {
                MessageBox.Show("Could not copy to the Directory\n" + e.ToString());
                return false;
            }
            return true;
        }

        public bool dirExists(string dirPath) {
            if (Directory.Exists(dirPath)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Unlike dirExists, a missing file also pops up a message box.
        /// </summary>
        public bool fileExists(string filePath) {
            if (File.Exists(filePath)) {
                return true;
            } else {
                MessageBox.Show("File could not be found.");
                return false;
            }
        }
    }
}
