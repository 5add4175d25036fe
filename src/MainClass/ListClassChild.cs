/*
 * Represents one learner's record in child_table and moves it to and from the School database.
 * fillYourself loads a row by id, saveChildDetails inserts a new row, and updateChildDetails
 * rewrites the row. When asked, updateChildDetails then calls changeChildGradeDB, which copies the
 * grade number and name into the mark, final mark, year mark, comment, promotion and ana tables.
 * deleteChild marks the learner and those rows inactive instead of removing them. Several
 * accessors do more than store: gradeNum_int warns on zero, gradePostfix_str looks up grade data
 * when it is null, and phaseDB_str can derive a phase from the grade.
 */
namespace CalsaLin.MainClass
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class ListClassChild
    {
        /// <summary>
        /// Text fields without a default start as null; sqlText turns null into an empty string, so
        /// saveChildDetails writes such fields as empty text.
        /// </summary>
        private string _child_surname_str;
        private string _child_known_as_str;
        private string _child_first_name_str;
        private string _child_middle_name_str;
        private string _child_details_str;
        private string _child_lastYear_promo_str;
        /// <summary>
        /// Defaults below apply whenever a constructor leaves a field unset, and they are what
        /// saveChildDetails and updateChildDetails write for such fields.
        /// </summary>
        private int _child_id_int = 1;
        /// <summary>
        /// Zero means no grade yet: the gradeNum_int getter shows a warning whenever it reads 0.
        /// </summary>
        private int _gradeNum_int = 0;
        /// <summary>
        /// Because the postfix starts as "a" rather than null, the gradePostfix_str getter's grade
        /// lookup runs only after the value is explicitly set to null.
        /// </summary>
        private string _gradePostfix_str = "a";
        private string _gradeName_str = "a";
        private int _phase_int = 1;
        private int _child_status_int = 1;
        private int _child_Language_int = 2;
        private string _child_RegNo_str = "000";
        private string _child_LuritsNo_str = "0000";
        private string _child_gender_str = "M";
        private string _child_birthDate_str = "2000/01/01";
        /// <summary>
        /// No default, so this is null until assigned; the phaseDB_str setter compares the current
        /// value with "Unknown".
        /// </summary>
        private string _phaseDB_str;
        private string _child_passFail_str = "Pass";
        private int _child_disability_int = 0;
        private int _child_yearsInGrade_int = 1;
        private int _child_yearsInPhase_int = 1;

        public ListClassChild() { }

        /// <summary>
        /// Sets every field except child_RegNo_str, child_LuritsNo_str, the disability value and
        /// the two year counts, which keep their defaults. Fields are assigned directly, so the
        /// birth date and phase setter logic does not run.
        /// </summary>
        public ListClassChild(int child_id_intI,
                                int gradeNum_intI,
                                string gradeName_strI,
                                string gradePostfix_strI,
                                string phaseDB_strI,
                                int phase_intI,
                                string child_surname_strI,
                                string child_known_as_strI,
                                string child_first_name_strI,
                                string child_middle_name_strI,
                                string child_gender_strI,
                                string child_birthDate_strI,
                                int child_status_intI,
                                string child_passFail_strI,
                                string child_lastYear_promo_strI,
                                string child_details_strI,
                                int child_Language_intI)
        {
            this._child_id_int = child_id_intI;
            this._gradeNum_int = gradeNum_intI;
            this._gradeName_str = gradeName_strI;
            this._gradePostfix_str = gradePostfix_strI;
            this._phaseDB_str = phaseDB_strI;
            this._phase_int = phase_intI;
            this._child_surname_str = child_surname_strI;
            this._child_known_as_str = child_known_as_strI;
            this._child_first_name_str = child_first_name_strI;
            this._child_middle_name_str = child_middle_name_strI;
            this._child_gender_str = child_gender_strI;
            this._child_birthDate_str = child_birthDate_strI;
            this._child_status_int = child_status_intI;
            this._child_passFail_str = child_passFail_strI;
            this._child_lastYear_promo_str = child_lastYear_promo_strI;
            this._child_details_str = child_details_strI;
            this._child_Language_int = child_Language_intI;
        }

        /// <summary>
        /// Used for a new learner: id stays 1, phase_int stays 1, phaseDB_str stays null, and the
        /// middle name, details and promotion text stay null.
        /// </summary>
        public ListClassChild(int gradeNum_intI,
                                string gradeName_strI,
                                string gradePostfix_strI,
                                string child_surname_strI,
                                string child_known_as_strI,
                                string child_first_name_strI,
                                string child_birthDate_strI,
                                string child_gender_strI,
                                int child_Language_intI,
                                int child_status_intI)
        {
            this._gradeNum_int = gradeNum_intI;
            this._gradeName_str = gradeName_strI;
            this._gradePostfix_str = gradePostfix_strI;
            this._child_surname_str = child_surname_strI;
            this._child_known_as_str = child_known_as_strI;
            this._child_first_name_str = child_first_name_strI;
            this._child_birthDate_str = child_birthDate_strI;
            this._child_gender_str = child_gender_strI;
            this._child_Language_int = child_Language_intI;
            this._child_status_int = child_status_intI;
        }

        /// <summary>
        /// Carries only id, grade and the two display names, which is enough for ToString.
        /// </summary>
        public ListClassChild(int gradeNum_intI, string gradeName_strI, int childNoI, string child_surname_strI, string child_known_as_strI, string gradePostfix_strI)
        {
            this._gradeNum_int = gradeNum_intI;
            this._gradeName_str = gradeName_strI;
            this._child_id_int = childNoI;
            this._child_surname_str = child_surname_strI;
            this._child_known_as_str = child_known_as_strI;
            this._gradePostfix_str = gradePostfix_strI;
        }

        /// <summary>
        /// The key used in the WHERE clause of every update and delete in this class; it starts at
        /// 1.
        /// </summary>
        public int child_id_int
        {
            get { return this._child_id_int; }
            set { this._child_id_int = value; }
        }

        public int gradeNum_int
        {
            get
            {
                // Reading 0 shows a message box but still returns 0. showString,
                // updateChildDetails and the phaseDB_str setter read through this getter, so each
                // of them can raise the message.
                if (_gradeNum_int == 0)
                    MessageBox.Show("The child's grade must have a number.", "ListClassChild Error");
                return _gradeNum_int;
            }
            set { this._gradeNum_int = value; }
        }

        public string gradePostfix_str
        {
            get
            {
                // A null postfix triggers a lookup by grade name that overwrites the grade number,
                // name and postfix together. fillYourself cannot produce null here, because
                // Convert.ToString turns a database null into an empty string.
                if (_gradePostfix_str == null)
                {
                    try
                    {
                        ListClassGrade grade = new ListClassGrade(_gradeName_str);
                        this._gradeNum_int = grade.gradeNumberInteger;
                        this._gradeName_str = grade.gradeNameString;
                        this._gradePostfix_str = grade.gradePostfix_str;
                    }
                    catch (System.InvalidOperationException)
                    {
                        MessageBox.Show("Could not determine a correct grade for your child");
                    }
                }
                return _gradePostfix_str;
            }
            set { this._gradePostfix_str = value; }
        }

        public string gradeName_str
        {
            get
            {
                return this._gradeName_str;
            }
            set
            {
                this._gradeName_str = value;
            }
        }

        /// <summary>
        /// Numeric phase kept apart from the phaseDB_str text; nothing in this object links the
        /// two, and only changeChildGradeDB resets the stored column from the grade.
        /// </summary>
        public int phase_int
        {
            get { return this._phase_int; }
            set { this._phase_int = value; }
        }

        public int child_status_int
        {
            get { return this._child_status_int; }
            set { this._child_status_int = value; }
        }

        public int child_Language_int
        {
            get { return this._child_Language_int; }
            set { this._child_Language_int = value; }
        }

        public string child_RegNo_str
        {
            get { return this._child_RegNo_str; }
            set { this._child_RegNo_str = value; }
        }

        public string child_LuritsNo_str
        {
            get { return this._child_LuritsNo_str; }
            set { this._child_LuritsNo_str = value; }
        }

        public string child_surname_str
        {
            get { return this._child_surname_str; }
            set { this._child_surname_str = value; }
        }

        public string child_known_as_str
        {
            get { return this._child_known_as_str; }
            set { this._child_known_as_str = value; }
        }

        public string child_first_name_str
        {
            get { return this._child_first_name_str; }
            set { this._child_first_name_str = value; }
        }

        public string child_middle_name_str
        {
            get { return this._child_middle_name_str; }
            set { this._child_middle_name_str = value; }
        }

        public string child_gender_str
        {
            get { return this._child_gender_str; }
            set { this._child_gender_str = value; }
        }

        public string child_birthDate_str
        {
            get { return this._child_birthDate_str; }
            set
            {
                // A null or empty value is replaced by the first ten characters of
                // DateTime.Today.ToString(), whose layout follows the current culture.
                // Constructors and fillYourself write the field directly and skip this.
                if (string.IsNullOrEmpty(value))
                {
                    string tdate = DateTime.Today.ToString();
                    this._child_birthDate_str = tdate.Substring(0, 10);
                }
                else
                    this._child_birthDate_str = value;
            }
        }

        public string child_passFail_str
        {
            get { return this._child_passFail_str; }
            set { this._child_passFail_str = value; }
        }

        public int child_disability_int
        {
            get { return this._child_disability_int; }
            set { this._child_disability_int = value; }
        }

        public string child_details_str
        {
            get { return this._child_details_str; }
            set { this._child_details_str = value; }
        }

        public string child_lastYear_promo_str
        {
            get { return this._child_lastYear_promo_str; }
            set { this._child_lastYear_promo_str = value; }
        }

        public int child_yearsInGrade_int
        {
            get { return this._child_yearsInGrade_int; }
            set { this._child_yearsInGrade_int = value; }
        }

        public int child_yearsInPhase_int
        {
            get { return this._child_yearsInPhase_int; }
            set { this._child_yearsInPhase_int = value; }
        }

        public string phaseDB_str
        {
            get { return this._phaseDB_str; }
            set
            {
                // A phase is derived only when both the new value and the current value are
                // "Unknown"; any other value is stored as given, including a first "Unknown" over
                // null. For example, with "Unknown" already stored and grade 5, the result is
                // "Inter"; grade 11 gives "Senior"; grade -1 gives "Pre-primary".
                if (value.Equals("Unknown") && "Unknown".Equals(this._phaseDB_str))
                {
                    if (gradeNum_int == -1)
                        this._phaseDB_str = "Pre-primary";
                    else if (gradeNum_int >= 0 && gradeNum_int <= 3)
                        this._phaseDB_str = "Foundation";
                    else if (gradeNum_int >= 4 && gradeNum_int <= 6)
                        this._phaseDB_str = "Inter";
                    else if (gradeNum_int >= 7 && gradeNum_int <= 9)
                        this._phaseDB_str = "Senior";
                    else if (gradeNum_int >= 10 && gradeNum_int <= 12)
                        this._phaseDB_str = "Senior";
                    else if (gradeNum_int > 12)
                        this._phaseDB_str = "Senior";
                    else
                        MessageBox.Show("I am unable to find the correct phase." +
                                                    "\nphaseProperty = " + _phaseDB_str +
                                                    "gradeNumber = " + gradeNum_int);
                }
                else
                    this._phaseDB_str = value;
            }
        }

        /// <summary>
        /// Surname, then known-as name, separated by a space; a null part contributes empty text.
        /// </summary>
        public override string ToString()
        {
            return this._child_surname_str + " " + this._child_known_as_str;
        }

        /// <summary>
        /// Reads through the properties, so a zero grade raises the getter's warning. The postfix,
        /// phase_int, language, registration fields and year counts are not included.
        /// </summary>
        public string showString()
        {
            return "Child Class is " +
            "\nchild_id_int = " + this.child_id_int +
            "\ngradeNum_int = " + this.gradeNum_int +
            "\ngradeName_str = " + this.gradeName_str +
            "\nphaseDB_str = " + this.phaseDB_str +
            "\nchild_surname_str = " + this.child_surname_str +
            "\nchild_known_as_str = " + this.child_known_as_str +
            "\nchild_first_name_str = " + this.child_first_name_str +
            "\nchild_middle_name_str = " + this.child_middle_name_str +
            "\nchild_gender_str = " + this.child_gender_str +
            "\nchild_birthDate_str = " + this.child_birthDate_str +
            "\nchild_status_str = " + this.child_status_int +
            "\nchild_passFail_str = " + this.child_passFail_str +
            "\nchild_lastYear_promo_str = " + this.child_lastYear_promo_str +
            "\nchild_details_str = " + this.child_details_str +
            "\nchild_disability_int = " + this.child_disability_int + "\n";
        }

        /// <summary>
        /// Copies columns straight into the fields, bypassing the property setters. Only the first
        /// returned row is read, and the result is false only when queryDB reports failure.
        /// </summary>
        public bool fillYourself(int child_id_int)
        {
            DataSet tDs = new DataSet();
            if (UserControlMod.queryDB("Select * from child_table where child_id_int = " + child_id_int, "Child", ref tDs, "School"))
            {
                // Integer columns go through Convert.ToInt32, which throws on a database null; the
                // two year columns are tested first so that a null there becomes 1 instead.
                this._child_id_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["child_id_int"]);
                this._gradeNum_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["gradeNum_int"]);
                this._gradePostfix_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["gradePostfix_str"]);
                this._gradeName_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["gradeName_str"]);
                this._phase_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["phase_int"]);
                this._child_status_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["child_status_int"]);
                this._child_Language_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["child_Language_int"]);
                this._child_RegNo_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_RegNo_str"]);
                this._child_LuritsNo_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_LuritsNo_str"]);
                this._child_surname_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_surname_str"]);
                this._child_known_as_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_known_as_str"]);
                this._child_first_name_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_first_name_str"]);
                this._child_middle_name_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_middle_name_str"]);
                this._child_gender_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_gender_str"]);
                this._child_birthDate_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_birthDate_str"]);
                this._child_passFail_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_passFail_str"]);
                this._child_lastYear_promo_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_lastYear_promo_str"]);
                // Disability text that does not parse, including the empty string from a database
                // null, becomes 0.
                this._child_disability_int = checkDisabilityValue(Convert.ToString(tDs.Tables["Child"].Rows[0]["child_disability_int"]));
                // Convert.ToString gives an empty string for a database null, so an empty result
                // here selects the default of 1.
                string tStr = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_yearsInPhase_int"]);
                if (!string.IsNullOrEmpty(tStr))
                {
                    this._child_yearsInPhase_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["child_yearsInPhase_int"]);
                }
                else
                {
                    this._child_yearsInPhase_int = 1;
                }
                tStr = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_yearsInGrade_int"]);
                if (!string.IsNullOrEmpty(tStr))
                {
                    this._child_yearsInGrade_int = Convert.ToInt32(tDs.Tables["Child"].Rows[0]["child_yearsInGrade_int"]);
                }
                else
                {
                    this._child_yearsInGrade_int = 1;
                }

                this._child_details_str = Convert.ToString(tDs.Tables["Child"].Rows[0]["child_details_str"]);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// For example, "2" gives 2, while "" or "x" gives 0.
        /// </summary>
        private int checkDisabilityValue(string val)
        {
            int disabiltyValue = 0;
            if (int.TryParse(val, out disabiltyValue))
                return disabiltyValue;
            else
                return 0;
        }

        /// <summary>
        /// Doubles each single quote so text such as it's becomes it''s and stays inside the quoted
        /// SQL literal; null becomes an empty string.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// child_id_int is not part of the INSERT, so this object's id is neither written nor
        /// refreshed afterwards. Numbers are placed unquoted and text is quoted after escaping, and
        /// the result is whatever executeDBCommand returns. Fields are read directly, so the
        /// postfix lookup does not run.
        /// </summary>
        public bool saveChildDetails()
        {
            string SQLcommand = "INSERT INTO child_table " +
                        "(gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, " +
                        "child_RegNo_str, child_LuritsNo_str, child_surname_str, child_known_as_str, child_first_name_str, " +
                        "child_middle_name_str, child_gender_str, child_birthDate_str, child_passFail_str, child_lastYear_promo_str, " +
                        "child_yearsInPhase_int,child_yearsInGrade_int,child_details_str,child_disability_int) " +
                        "VALUES ( " + this._gradeNum_int + ", " +
                        "'" + sqlText(this._gradePostfix_str) + "', " +
                        "'" + sqlText(this._gradeName_str) + "', " +
                        " " + this._phase_int + ", " +
                        " " + this._child_status_int + ", " +
                        " " + this._child_Language_int + ", " +
                        "'" + sqlText(this._child_RegNo_str) + "', " +
                        "'" + sqlText(this._child_LuritsNo_str) + "', " +
                        "'" + sqlText(this._child_surname_str) + "', " +
                        "'" + sqlText(this._child_known_as_str) + "', " +
                        "'" + sqlText(this._child_first_name_str) + "', " +
                        "'" + sqlText(this._child_middle_name_str) + "', " +
                        "'" + sqlText(this._child_gender_str) + "', " +
                        "'" + sqlText(this._child_birthDate_str) + "', " +
                        "'" + sqlText(this._child_passFail_str) + "', " +
                        "'" + sqlText(this._child_lastYear_promo_str) + "', " +
                        " " + this.child_yearsInPhase_int + ", " +
                        " " + this.child_yearsInGrade_int + ", " +
                        "'" + sqlText(this._child_details_str) + "', " +
                        " " + this._child_disability_int + ")";
            bool commandSucceeded = false;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");
            return commandSucceeded;
        }

        public bool updateChildDetails(bool changeChildGrade)
        {
            // Reads through the properties, so a null postfix triggers the grade lookup and a zero
            // grade shows the warning before the SQL is built.
            string SQLcommand = "Update child_table set " +
                        "[gradeNum_int] = " + this.gradeNum_int + ", " +
                        "[gradeName_str] = '" + sqlText(this.gradeName_str) + "', " +
                        "[gradePostfix_str] = '" + sqlText(this.gradePostfix_str) + "', " +
                        "[phase_int] = " + this.phase_int + ", " +
                        "[child_status_int] = '" + this.child_status_int + "', " +
                        "[child_RegNo_str] = '" + sqlText(this.child_RegNo_str) + "', " +
                        "[child_LuritsNo_str] = '" + sqlText(this.child_LuritsNo_str) + "', " +
                        "[child_surname_str] = '" + sqlText(this.child_surname_str) + "', " +
                        "[child_known_as_str] = '" + sqlText(this.child_known_as_str) + "', " +
                        "[child_first_name_str] = '" + sqlText(this.child_first_name_str) + "', " +
                        "[child_middle_name_str] = '" + sqlText(this.child_middle_name_str) + "', " +
                        "[child_gender_str] = '" + sqlText(this.child_gender_str) + "', " +
                        "[child_birthDate_str] = '" + sqlText(this.child_birthDate_str) + "', " +
                        "[child_passFail_str] = '" + sqlText(this._child_passFail_str) + "', " +
                        "[child_lastYear_promo_str] = '" + sqlText(this.child_lastYear_promo_str) + "', " +
                        "[child_details_str] = '" + sqlText(this.child_details_str) + "', " +
                        "[child_Language_int] = " + this.child_Language_int + ", " +
                        "[child_yearsInPhase_int] = " + this.child_yearsInPhase_int + ", " +
                        "[child_yearsInGrade_int] = " + this.child_yearsInGrade_int + ", " +
                        "[child_disability_int] = " + this._child_disability_int + " " +
                        "where child_id_int = " + this.child_id_int;
            bool commandSucceeded = false;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");
            // Grade propagation runs only after the row update succeeds; the result is then true
            // only if changeChildGradeDB also returns true.
            if (commandSucceeded && changeChildGrade == true)
            {
                commandSucceeded = false;
                if (changeChildGradeDB())
                    commandSucceeded = true;
            }
            return commandSucceeded;
        }

        /// <summary>
        /// Copies this object's grade number and name into every per-learner table keyed by
        /// child_id_int, and resets child_table's grade, postfix and phase_int. Only a failed
        /// child_table update gives false; every other path returns true.
        /// </summary>
        private bool changeChildGradeDB()
        {
            bool commandSucceeded = false;

            // The WHERE clause uses only child_id_int, so every row for this learner changes,
            // across all terms and subjects.
            string SQLcommand = "UPDATE mark_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE finalMark_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE yearMark_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE comment_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            ListClassPhase tempPhase = new ListClassPhase();
            SQLcommand = "UPDATE child_table SET gradeNum_int = " + _gradeNum_int +
                ", gradePostfix_str = '" + sqlText(_gradePostfix_str) +
                "', gradeName_str = '" + sqlText(_gradeName_str) +
                "', phase_int = " + System.Convert.ToString(tempPhase.getPhase_id(_gradeNum_int)) +
                " WHERE child_id_int = " + _child_id_int;
            // Returning here leaves the mark, final mark, year mark and comment tables already
            // changed, while the promotion and ana tables keep the old grade.
            if (!UserControlMod.executeDBCommand(SQLcommand, "School"))
                return false;

            SQLcommand = "UPDATE promoMark_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE ana_bin_table SET gradeNum_int = " + _gradeNum_int +
                ", gradeName_str = '" + sqlText(_gradeName_str) +
                "' where child_id_int = " + _child_id_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            return true;
        }

        /// <summary>
        /// Runs the same sequence as the private overload for any learner, taking grade and id as
        /// arguments instead of this object's fields; this object itself is not changed.
        /// </summary>
        public bool changeChildGradeDB(int gradeNumber_int, string gradeName_str, string gradePostfix_str, int childID_int)
        {
            bool commandSucceeded = false;

            string SQLcommand = "UPDATE mark_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE finalMark_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE yearMark_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE comment_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            ListClassPhase tempPhase = new ListClassPhase();
            SQLcommand = "UPDATE child_table SET gradeNum_int = " + gradeNumber_int +
                ", gradePostfix_str = '" + sqlText(gradePostfix_str) +
                "', gradeName_str = '" + sqlText(gradeName_str) +
                "', phase_int = " + System.Convert.ToString(tempPhase.getPhase_id(gradeNumber_int)) +
                " WHERE child_id_int = " + childID_int;
            // As in the private overload, an early return here leaves the first four tables
            // updated and the last two on the old grade.
            if (!UserControlMod.executeDBCommand(SQLcommand, "School"))
                return false;

            SQLcommand = "UPDATE promoMark_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE ana_bin_table SET gradeNum_int = " + gradeNumber_int +
                ", gradeName_str = '" + sqlText(gradeName_str) +
                "' where child_id_int = " + childID_int;
            commandSucceeded = UserControlMod.executeDBCommand(SQLcommand, "School");

            return true;
        }

        /// <summary>
        /// Marks a learner as removed rather than deleting rows. It sets child_status_int to 0 in
        /// child_table and in every mark table, including maxMark_bin_table. It returns false if
        /// any of the updates fails.
        /// </summary>
        public bool deleteChild()
        {
            // Starts true and is ANDed with each result, so every update still runs after an
            // earlier one fails.
            bool commandSucceeded = true;
            string SQLcommand = "UPDATE mark_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            // maxMark_bin_table is changed here, but the grade-change methods do not touch it.
            SQLcommand = "UPDATE maxMark_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE finalMark_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE yearMark_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE comment_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            // child_table is updated after the mark tables; its status column alone marks the
            // learner as removed, while the row and id remain.
            SQLcommand = "UPDATE child_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE promoMark_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            SQLcommand = "UPDATE ana_bin_table SET child_status_int = 0 where child_id_int = " + this.child_id_int;
            commandSucceeded &= UserControlMod.executeDBCommand(SQLcommand, "School");

            return commandSucceeded;
        }

    }
}
