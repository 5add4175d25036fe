/*
 * Reads the teacher list from a semicolon-separated file under the application data folder and
 * keeps the school password setting read from the database. The constructor sets the file path and
 * loads the password. loadUserFile must then be called to fill the list and record which entry is
 * the default; the getters expose the results.
 */
namespace CalsaLin.Login
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.IO;

    class UserDetailsBuild
    {
        private string userFile;
        private List<UserDetails> userDetailsList;
        /// <summary>
        /// Index in userDetailsList of the last line marked as default; it stays 0 when no line is
        /// marked.
        /// </summary>
        private int _defaultUserLocation;
        private string _oldSchoolPassword;

        public UserDetailsBuild()
        {
            userFile = Program.appDataPath + @"config\users\userName.usr";
            userDetailsList = new List<UserDetails>();
            loadOldSchoolPassword();
        }

        public bool loadOldSchoolPassword()
        {
            this._oldSchoolPassword = Convert.ToString(CalsaLin.MainClass.UserControlMod.getSingleValueDB("Select [setting_value] from programSettings_table where [setting_name] = 'schoolPassword'", "School"));
            if (_oldSchoolPassword == null)
            {
                _oldSchoolPassword = "Error in database";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entries are appended to whatever the list already holds, so a second call adds them
        /// again; the result is true whether or not the file exists.
        /// </summary>
        public bool loadUserFile()
        {

            string tempUserLine = "Teachers";
            // Counts lines read; because each line adds exactly one entry, this equals that
            // entry's index in the list.
            int defaultUserLocation = 0;
            string tempDefault = "false";

            if (System.IO.File.Exists(userFile))
            {
                FileStream userFileReadSR = new FileStream(userFile, FileMode.Open, FileAccess.Read);

                StreamReader SR = new StreamReader(userFileReadSR);
                SR.BaseStream.Seek(0, SeekOrigin.Begin);
                string[] userRecord = null;
                while (SR.Peek() > -1)
                {
                    tempUserLine = SR.ReadLine();
                    userRecord = tempUserLine.Split(';');
                    // The field count decides the entry: "Name;pw;True" gives a default user with
                    // a password, "Name;pw" a non-default user, and "Name" a user with an empty
                    // password.
                    switch (userRecord.Length)
                    {
                        case 3:
                            // Only "True" with a capital T marks the default; it is stored as
                            // lowercase "true", which isDefaultUser expects.
                            if (userRecord[2].Equals("True"))
                            {
                                tempDefault = "true";
                                _defaultUserLocation = defaultUserLocation;
                            }
                            else
                            {
                                tempDefault = "false";
                            }
                            userDetailsList.Add(new UserDetails(userRecord[0], userRecord[1], tempDefault));
                            // Reset so the following line does not inherit the default flag.
                            tempDefault = "false";
                            break;
                        case 2:
                            userDetailsList.Add(new UserDetails(userRecord[0], userRecord[1], tempDefault));
                            break;
                        case 1:
                            userDetailsList.Add(new UserDetails(userRecord[0], "", tempDefault));
                            break;
                        default:
                            // date has been corrupted so rebuild the user
                            tempDefault = "true";
                            // A line with four or more fields becomes an "Any Teacher" entry with
                            // no password, marked default, but its index is not recorded in
                            // _defaultUserLocation.
                            userDetailsList.Add(new UserDetails("Any Teacher", "", tempDefault));
                            tempDefault = "false";
                            break;
                    }
                    defaultUserLocation++;
                }
                SR.Close();
            }
            return true;
        }

        public List<UserDetails> getUserDetailsList
        {
            get { return this.userDetailsList; }
        }

        public int getDefaultUserLocation
        {
            get { return _defaultUserLocation; }
        }

        public string oldSchoolPassword
        {
            get { return _oldSchoolPassword; }
        }
    }

}
