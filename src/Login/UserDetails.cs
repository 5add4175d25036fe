/*
 * Holds one login entry (a user name, a password and a default-status string); isDefaultUser reads
 * that string, and ToString returns the name so lists display it.
 */
namespace CalsaLin.Login
{
    using System;
    using System.Windows.Forms;

    class UserDetails
    {
        private string _userName;
        private string _password;
        private string _defaultStatusStr;

        public UserDetails() { }

        public UserDetails(string userNameIn, string passwordIn, string defaultStatusIn)
        {
            this._userName = userNameIn;
            this._password = passwordIn;
            this._defaultStatusStr = defaultStatusIn;
        }

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string defaultStatusStr
        {
            get { return _defaultStatusStr; }
            set { _defaultStatusStr = value; }
        }

        public bool isDefaultUser
        {
            get
            {
                    // Only the exact lowercase "true" counts; UserDetailsBuild stores "true" or
                    // "false" here, and a status left null by the parameterless constructor makes
                    // Equals throw.
                    if (this._defaultStatusStr.Equals("true"))
                        return true;
                    else
                        return false;
            }
        }

        public override string ToString()
        {
            return _userName;
        }
    }
}
