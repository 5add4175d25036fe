using System;

namespace CalsaLin
{
    /// <summary>
    /// The school the program is running for, held in Program.school. It only carries values:
    /// whoever builds it (the start, or the setup route in frmMain) fills in the type, the main
    /// language and the name order from the settings or the setup dialogs. Nothing here touches
    /// the database, so it can be made before any database exists.
    /// </summary>
    public class SchoolClass
    {
        private string _schoolName;
        /// <summary>
        /// "Primary", "Secondary" or "Special". Never null, since callers call Equals and
        /// Substring on it straight away.
        /// </summary>
        private string _schoolType = "Primary";
        /// <summary>
        /// "English" or "Afrikaans". Its first letter goes into mark book names, so it is never
        /// null or empty by default.
        /// </summary>
        private string _schoolMainLanguage = "English";
        /// <summary>
        /// True lists a child as "KnownAs Surname", false as "Surname KnownAs".
        /// </summary>
        private bool _childNameSurname = false;

        public SchoolClass(string schoolNameIn)
        {
            _schoolName = schoolNameIn;
        }

        public string schoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        public string schoolType
        {
            get { return _schoolType; }
            set { _schoolType = value ?? String.Empty; }
        }

        public string schoolMainLanguage
        {
            get { return _schoolMainLanguage; }
            set { _schoolMainLanguage = value ?? String.Empty; }
        }

        public bool childNameSurname
        {
            get { return _childNameSurname; }
            set { _childNameSurname = value; }
        }
    }
}
