/*
 * Builds an editable term work schedule for the current subject and grade, loads saved planning
 * into it, and writes it back to the planning_WorkSchedule table. The constructor first lays out
 * one grid row per school day, holiday and week heading with buildCalendarGrid, then buildGrid
 * fills the Ref, Topic and lesson-count cells of dated rows from the database. Clicking a dated
 * row loads that day's content, activities, resources and teaching notes into the four text boxes,
 * and saveGrid writes every dated row back, with the text boxes stored only against the selected
 * date. The readyForEditing flag is switched off while code fills controls, so that only user
 * edits set the two change flags consulted before leaving a row or the screen. Printing a lesson
 * saves first, then gathers either the selected day or its Monday-to-Friday week into a
 * LessonPreparationClass for a print form.
 */
using CalsaLin.MainClass;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.TermPlanner
{
    public partial class pnlFullPreparation : UserControl
    {
        #region Variables

        /// <summary>
        /// Print data built afresh each time a lesson is printed; it is handed to the daily or
        /// weekly print form.
        /// </summary>
        LessonPreparationClass lpc;

        /// <summary>
        /// Set when a text box is edited while readyForEditing is true, and cleared only by a
        /// successful saveGrid.
        /// </summary>
        bool prepHasChanged = false;
        /// <summary>
        /// False while code fills the grid or text boxes, so the change handlers ignore those
        /// programmatic updates.
        /// </summary>
        bool readyForEditing = false;
        /// <summary>
        /// Set by edits to grid cells; only the Back button consults it, row clicks check
        /// prepHasChanged alone.
        /// </summary>
        bool termPlannerChanged = false;
        /// <summary>
        /// The day, month and year of the date whose details sit in the text boxes, plus the grid
        /// row last clicked; selectDay stays 0 until buildCalendarGrid meets the first teaching
        /// day.
        /// </summary>
        int selectDay = 0, selectMonth = 0, selectYear = 0, selectedRow = 0;
        string selectedDateStr = string.Empty;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// termStartDate is only used to number the weeks; sDate1 to eDate1, both inclusive, is the
        /// range of days shown.
        /// </summary>
        public pnlFullPreparation(DateTime termStartDate, DateTime sDate1, DateTime eDate1)
        {
            InitializeComponent();
            lblTerm.Text = Program.XTerm.termNameString;
            lblGrade.Text ="Grade " + Convert.ToString(Program.XGrade.gradeNumberInteger);
            lblSubject.Text = Program.XSub.subjectNameString;

            // The calendar rows must exist before buildGrid runs, because buildGrid reads the
            // hidden day, month and year cells of each row to find its database record.
            buildCalendarGrid(termStartDate, sDate1, eDate1);
            buildGrid(sDate1, eDate1);

            // Enabled only now so that filling the grid and the text boxes during construction
            // does not mark anything as changed.
            readyForEditing = true;
        }

        #endregion Constructor

        #region Create, Fill Grid

        /// <summary>
        /// Writes every dated row to planning_WorkSchedule, one statement pair per row, and returns
        /// false at the first failed row or exception, after rows before it were already written.
        /// Each pair is an UPDATE and an INSERT for the same day, month, year, subject and grade,
        /// handed together to UserControlMod.updateElseInsert. On success it clears prepHasChanged
        /// and, if asked, shows a confirmation.
        /// </summary>
        private bool saveGrid(bool showMessagebox)
        {
            try
            {
                // Week heading rows and weekday holiday rows have no hidden day value and are
                // skipped, so only teaching days are saved.
                for (int a = 0; a < dgvSchedule.Rows.Count; a++)
                {
                    string dayStr = Convert.ToString(dgvSchedule["day", a].Value),
                    monthStr = Convert.ToString(dgvSchedule["month", a].Value),
                    yearStr = Convert.ToString(dgvSchedule["year", a].Value);

                    int tempInt = 0;
                    string numberOfLessonsStr; ;

                    if (!string.IsNullOrEmpty(dayStr))
                    {
                        #region Writing data to a class

                        numberOfLessonsStr = Convert.ToString(dgvSchedule["NumberOfLessons", a].Value);
                        // A blank or non-numeric lesson count is written as 0, because the value
                        // goes unquoted into the SQL and must be a number.
                        if (!int.TryParse(numberOfLessonsStr, out tempInt))
                        {
                            numberOfLessonsStr = "0";
                        }



                        #endregion Writing data to a class

                        // The text boxes belong only to the selected date. The Enabled test
                        // matters because clicking a heading row clears and disables the boxes but
                        // keeps the previous date in selectDay; without it that date's saved
                        // content would be overwritten with empty text.
                        if (rtbContent.Enabled && dayStr.Equals(Convert.ToString(selectDay)) && monthStr.Equals(Convert.ToString(selectMonth)) && yearStr.Equals(Convert.ToString(selectYear)))
                        {
                            // Every free-text value goes through purifyData, which turns
                            // apostrophes into backticks so they cannot end the single-quoted
                            // literals built below.
                            string refString = purifyData(Convert.ToString(dgvSchedule["Ref", a].Value)),
                            topicStr = purifyData(Convert.ToString(dgvSchedule["Topic", a].Value)),
                            content = purifyData(rtbContent.Text),
                            activities = purifyData(rtbActivities.Text),
                            resources = purifyData(rtbResources.Text),
                            teacherNotes = purifyData(rtbTeachNotes.Text);


                            // Full update for the selected day: besides the grid columns it stores
                            // the four text boxes and sets PrepAdded to 1.
                            string updastrStr = "UPDATE planning_WorkSchedule SET Date_str = '" + Convert.ToString(dgvSchedule["dateCol", a].Value)
                                    + "', Ref_str  = '" + refString
                                    + "', Topic_str = '" + topicStr
                                    + "', Content_str = '" + content
                                    + "', Activities_str = '" + activities
                                    + "', Resources_str = '" + resources
                                    + "', NumberOfLessons_int = " + numberOfLessonsStr
                                    + ", PrepAdded = 1, Planning_str = '"+ teacherNotes
                                    + "' WHERE Day = " + dayStr
                                    + " AND Month = " + monthStr
                                    + " AND Year = " + yearStr
                                    + " AND subject_id_int = " + Program.XSub.subjectNumberInteger
                                    + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger;

                            // The matching insert for a day that has no record yet; it carries the
                            // same values plus the key columns.
                            string insertStr = "INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, "
                                        + "Date_str, Day, Month, Year, Ref_str, Topic_str, Content_str, Activities_str, Resources_str, "
                                        + "NumberOfLessons_int, PrepAdded, Planning_str ) Values ("
                                        + Convert.ToString(Program.XSub.subjectNumberInteger) + ", 2, "
                                        + Convert.ToString(Program.XGrade.gradeNumberInteger) +", '"
                                        + Convert.ToString(dgvSchedule["dateCol", a].Value) + "',  " + Convert.ToString(dayStr) + ",  "
                                        + Convert.ToString(monthStr) + " ,  " + Convert.ToString(yearStr) + ", '"
                                        + refString + "', '" + topicStr + "', '"
                                        + content + "', '" + activities + "', '"
                                        + resources + "', " + numberOfLessonsStr
                                        +", 1, '"+ teacherNotes +"')";

                            // A false result stops the whole save, so later rows are not written
                            // on this pass.
                            if (!UserControlMod.updateElseInsert(updastrStr, insertStr, "WorkSchedule"))
                            {
                                MessageBox.Show("Unable to save your planning");
                                return false;
                            }

                        }
                        else
                        {
                            // Any other dated row only has its date text, Ref, Topic and lesson
                            // count stored, leaving its saved content and notes untouched.
                            string refString = purifyData(Convert.ToString(dgvSchedule["Ref", a].Value)),
                            topicStr = purifyData(Convert.ToString(dgvSchedule["Topic", a].Value));

                            string updastrStr = "UPDATE planning_WorkSchedule SET Date_str = '" + Convert.ToString(dgvSchedule["dateCol", a].Value)
                                    + "', Ref_str  = '" + refString
                                    + "', Topic_str = '" + topicStr
                                    + "', NumberOfLessons_int = " + numberOfLessonsStr
                                    + " WHERE Day = " + dayStr
                                    + " AND Month = " + monthStr
                                    + " AND Year = " + yearStr
                                    + " AND subject_id_int = " + Program.XSub.subjectNumberInteger
                                    + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger;

                            string insertStr = "INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, "
                                        + "Date_str, Day, Month, Year, Ref_str, Topic_str, NumberOfLessons_int ) Values ("
                                        + Convert.ToString(Program.XSub.subjectNumberInteger) + ", 2, "
                                        + Convert.ToString(Program.XGrade.gradeNumberInteger) + ", '"
                                        + Convert.ToString(dgvSchedule["dateCol", a].Value) + "',  " + dayStr + ",  "
                                        + monthStr + " ,  " + yearStr + ", '"
                                        + refString + "', '"
                                        + topicStr + "', "
                                        + numberOfLessonsStr + ")";

                            if (!UserControlMod.updateElseInsert(updastrStr, insertStr, "WorkSchedule"))
                            {
                                MessageBox.Show("Unable to save your planning");
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from a helper, ends the save with a message and a
                // false result, leaving prepHasChanged set.
                MessageBox.Show("An error occured while saving" + Environment.NewLine + ex.Message);
                return false;
            }
            if (showMessagebox)
            {
                MessageBox.Show("All work Saved");
            }
            // termPlannerChanged is not touched here, so the Back button still asks about saving
            // after a grid edit even if Save was pressed.
            prepHasChanged = false;
            return true;
        }

        /// <summary>
        /// Runs once after buildCalendarGrid; for every dated row it looks up the stored record and
        /// copies its values into the grid, and into the text boxes when the row is the selected
        /// date.
        /// </summary>
        private void buildGrid(DateTime sDate1, DateTime eDate1)
        {
            int counter = 0, count = 0;
            DataSet dSet = new DataSet();


            while (counter < dgvSchedule.RowCount)
            {
                // The same DataSet is reused for each row, so it is emptied first to keep the
                // previous day's record from being read.
                dSet.Clear();

                string dayStr = Convert.ToString(dgvSchedule["day", counter].Value),
                    monthStr = Convert.ToString(dgvSchedule["month", counter].Value),
                    yearStr = Convert.ToString(dgvSchedule["year", counter].Value);

                // Heading and holiday rows carry no date and have no record to load.
                if (string.IsNullOrEmpty(dayStr))
                {
                    counter++;
                    continue;
                }

                // A true result is taken to mean a record came back, and only the first row of the
                // dateCheck table is read.
                if (UserControlMod.queryDB("SELECT * FROM planning_WorkSchedule WHERE day = " + dayStr + " AND month = " + monthStr + " AND year = " + yearStr
                    + " AND subject_id_int = " + Program.XSub.subjectNumberInteger + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger,
                    "dateCheck", ref dSet, "WorkSchedule"))
                {
                    // A day with saved teaching notes is marked by painting its narrow Prep cell
                    // dark blue.
                    string topicPreparation = Convert.ToString(dSet.Tables["dateCheck"].Rows[0]["Planning_str"]);
                    if(!string.IsNullOrEmpty(topicPreparation))
                    {
                        dgvSchedule["prep", counter].Style.BackColor = Color.MidnightBlue;
                    }
                    
                    dgvSchedule["Ref", counter].Value = dSet.Tables["dateCheck"].Rows[0]["Ref_str"];
                    dgvSchedule["Topic", counter].Value = dSet.Tables["dateCheck"].Rows[0]["Topic_str"];
                    dgvSchedule["NumberOfLessons", counter].Value = dSet.Tables["dateCheck"].Rows[0]["NumberOfLessons_int"];

                    // Only the selected date, the first teaching day after construction, fills the
                    // four text boxes.
                    if (dayStr.Equals(Convert.ToString(selectDay)))
                    {
                        if (monthStr.Equals(Convert.ToString(selectMonth)))
                        {
                            if (yearStr.Equals(Convert.ToString(selectYear)))
                            {
                                rtbContent.Text = Convert.ToString(dSet.Tables["dateCheck"].Rows[0]["Content_str"]);
                                rtbActivities.Text = Convert.ToString(dSet.Tables["dateCheck"].Rows[0]["Activities_str"]);
                                rtbResources.Text = Convert.ToString(dSet.Tables["dateCheck"].Rows[0]["Resources_str"]);
                                rtbTeachNotes.Text = Convert.ToString(dSet.Tables["dateCheck"].Rows[0]["Planning_str"]);
                            }
                        }
                    }
                }
                else
                {
                    // A failed query just leaves the row blank unless the helper reports a fatal
                    // error, which stops loading the remaining rows.
                    if (UserControlMod.fatalError)
                    {
                        break;
                    }
                }

                count++;
                counter++;
            }

            // Reapplied after filling so row heights fit the loaded wrapped text.
            dgvSchedule.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        /// <summary>
        /// Adds the grid rows for SDate through EDate. Saturdays become blue week heading rows,
        /// Sundays are skipped, and each weekday gets a row with its name and short date. Only
        /// ordinary weekdays receive the hidden day, month and year values that mark a row as
        /// savable and selectable; public holidays get a row showing the holiday name instead.
        /// Within a week Monday to Friday therefore always occupy consecutive rows, which the
        /// weekly print relies on.
        /// </summary>
        private bool buildCalendarGrid(DateTime termStartDate, DateTime SDate, DateTime EDate)
        {
            #region Setup

            int calWeek = 0;
            PublicHolidayFinder hol = new PublicHolidayFinder();
            // One day is added so the loop's strict less-than still includes EDate itself.
            EDate = EDate.AddDays(1);

            //fonts
            Font weekFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            //row index
            int indexCounter = 0;
            // Week number shown on heading rows. It starts at 1 and gains one for every Sunday
            // from termStartDate to SDate; for example a term starting on a Wednesday with SDate
            // the following Tuesday passes one Sunday, so the first heading reads Week 2.
            int counter = 1;

            for (DateTime dt = termStartDate; dt <= SDate; dt = dt.AddDays(1))
            {
                if (dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    counter++;
                }
            }

            #endregion Setup

            // Row 0 is always a heading for the week containing SDate, since the loop below only
            // adds headings on Saturdays.
            dgvSchedule.Rows.Add();
            dgvSchedule.Rows[indexCounter].DefaultCellStyle.BackColor = Color.LightBlue;
            dgvSchedule.Rows[indexCounter].DefaultCellStyle.Font = weekFont;
            dgvSchedule["weekcol", indexCounter].Value = "Week " + counter;

            #region For Loop

            // The next heading, added on a Saturday, labels the coming week, so the number is
            // advanced now.
            counter++;
            indexCounter++;
            for (DateTime dt = SDate; dt < EDate; dt = dt.AddDays(1))
            {   //check for holiday
                // The date is passed by reference to the holiday finder, which also provides the
                // holiday's name through getHolidayName afterwards.
                if (hol.isPublicHoliday(ref dt))
                {
                    if (dt.DayOfWeek == DayOfWeek.Saturday)
                    {

                        dgvSchedule.Rows.Add();
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.Font = weekFont;
                        // A Saturday holiday still acts as the heading for the next week, with the
                        // holiday noted under the week number.
                        dgvSchedule["weekcol", indexCounter].Value = "Week " + counter + Environment.NewLine + "Holiday : Saturday";
                        dgvSchedule["dateCol", indexCounter].Value = dt.ToString("d");
                        dgvSchedule["Topic", indexCounter].Value = hol.getHolidayName;

                        counter++;
                        indexCounter++;
                    }
                    else if (dt.DayOfWeek == DayOfWeek.Sunday)
                    {
                        dgvSchedule.Rows.Add();
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.Font = weekFont;
                        // A Sunday holiday also gets a blue row and advances the week number,
                        // although ordinary Sundays add nothing.
                        dgvSchedule["weekcol", indexCounter].Value = "Holiday : Sunday";
                        dgvSchedule["dateCol", indexCounter].Value = dt.ToString("d");
                        dgvSchedule["Topic", indexCounter].Value = hol.getHolidayName;

                        counter++;
                        indexCounter++;
                    }
                    else
                    {
                        // A weekday holiday keeps its place between the other weekdays but has no
                        // hidden date, so it cannot be selected for editing or saved.
                        dgvSchedule.Rows.Add();

                        dgvSchedule["weekcol", indexCounter].Value = "Holiday : " + dt.ToString("dddd");
                        dgvSchedule["dateCol", indexCounter].Value = dt.ToString("d");
                        dgvSchedule["Topic", indexCounter].Value = hol.getHolidayName;

                        indexCounter++;
                        calWeek++;
                    }
                }
                else
                {
                    // An ordinary Saturday becomes the heading row for the week that follows.
                    if (dt.DayOfWeek == DayOfWeek.Saturday)
                    {
                        dgvSchedule.Rows.Add();
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvSchedule.Rows[indexCounter].DefaultCellStyle.Font = weekFont;
                        dgvSchedule["weekcol", indexCounter].Value = "Week " + counter;

                        counter++;
                        indexCounter++;
                    }
                    else if (dt.DayOfWeek == DayOfWeek.Sunday)
                    {
                        continue;
                    }
                    else
                    {
                        // The first ordinary weekday becomes the initial selection, which
                        // buildGrid uses to fill the text boxes.
                        if(selectDay == 0)
                        {
                            selectedRow = indexCounter;
                            selectDay = dt.Day;
                            selectMonth = dt.Month;
                            selectYear = dt.Year;
                        }

                        

                        // The hidden day, month and year cells hold the values used as the record
                        // key by saveGrid, buildGrid and the row click handler.
                        dgvSchedule.Rows.Add();
                        dgvSchedule["day", indexCounter].Value = Convert.ToString(dt.Day);
                        dgvSchedule["month", indexCounter].Value = Convert.ToString(dt.Month);
                        dgvSchedule["year", indexCounter].Value = Convert.ToString(dt.Year);
                        dgvSchedule["weekcol", indexCounter].Value = "   " + dt.ToString("dddd");
                        dgvSchedule["dateCol", indexCounter].Value = dt.ToString("d");

                        indexCounter++;
                        calWeek++;
                    }

                    

                }
            }
            #endregion


            // The shown code has no path that returns false.
            return true;
        }

        /// <summary>
        /// Returns the stored topic for one date of the current subject and grade, or an empty
        /// string when nothing is found or the query throws.
        /// </summary>
        private string fetchTopic(int year, int month, int day)
        {
            string result = string.Empty;
            try
            {
                object tempValue = UserControlMod.getSingleValueDB("SELECT Topic_str FROM planning_WorkSchedule WHERE day = " + day +
                " AND month = " + month + " AND year = " + year + " AND subject_id_int = " + Program.XSub.subjectNumberInteger
                 + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger, "WorkSchedule");
                // Convert.ToString turns a null or DBNull result into an empty string, which the
                // callers treat as no topic.
                result = Convert.ToString(tempValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }


        /// <summary>
        /// Same lookup as fetchTopic but for the stored teaching notes in Planning_str.
        /// </summary>
        private string fetchTeacherNotes(int year, int month, int day)
        {
            string result = string.Empty;
            try
            {
                object tempValue = UserControlMod.getSingleValueDB("SELECT Planning_str FROM planning_WorkSchedule WHERE day = " + day +
                " AND month = " + month + " AND year = " + year + " AND subject_id_int = " + Program.XSub.subjectNumberInteger
                 + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger, "WorkSchedule");
                result = Convert.ToString(tempValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }



        #endregion Create, Fill Grid

        #region Helper functions

        /// <summary>
        /// Replaces each apostrophe with a backtick so the value can sit inside a single-quoted SQL
        /// literal; callers always pass a string from Convert.ToString or a text box.
        /// </summary>
        private string purifyData(string dataToTest)
        {
            string result;
            result = dataToTest.Replace('\'', '`');

            return result;
        }

        /// <summary>
        /// Asks about unsaved text box edits before another row is loaded. It returns true only
        /// when the user chose to save and the save failed, meaning the current row should stay; no
        /// pending edits, a declined prompt or a successful save all return false.
        /// </summary>
        private bool checkPrepChanged()
        {
            if (prepHasChanged)
            {
                if (MessageBox.Show(this, "Would you like me to save your changes?", "Preparation not saved",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (saveGrid(false))
                    {
                        // Saved successfully, so the caller may move on.
                        return false;
                    }
                    return true;
                }
                // The user declined, so the edits are dropped when the caller loads another row.
                return false;
            }
            return false;
        }

        #endregion Helper functions

        #region Button clicks

        /// <summary>
        /// Saves every dated row and shows a confirmation; the button is disabled while a heading
        /// or holiday row is selected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveGrid(true);
        }

        /// <summary>
        /// Checks both change flags before leaving. Choosing Yes leaves the screen only if the save
        /// succeeds, so a failed save keeps the user here; choosing No discards the edits and
        /// leaves.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (prepHasChanged || termPlannerChanged)
            {
                if (MessageBox.Show(this, "Would you like me to save your changes?", "Preparation not saved",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Saved silently, since the screen is about to be replaced.
                    if (saveGrid(false))
                    {
                        frmMain.replaceScreen(new TermPlannerPnlPadCus());
                    }
                }
                else
                {
                    frmMain.replaceScreen(new TermPlannerPnlPadCus());
                }
            }
            else
            {
                frmMain.replaceScreen(new TermPlannerPnlPadCus());
            }
        }

        /// <summary>
        /// Sends the whole grid, as currently shown, to the shared print routine under the title
        /// Term Planner.
        /// </summary>
        private void btnPrintWorkshedule_Click(object sender, EventArgs e)
        {
            UserControlMod.printMarkBook(ref dgvSchedule, "Term Planner", true);
        }

        /// <summary>
        /// Saves silently first so that the database, from which the weekly print reads topics and
        /// notes, matches what is on screen. The selected date is always an ordinary weekday, since
        /// only those rows carry the hidden date used to set it.
        /// </summary>
        private void btnPrintLesson_Click(object sender, EventArgs e)
        {
            if (saveGrid(false))
            {
                // Built from the selected date fields, which are set by construction or a click on
                // a dated row.
                DateTime selectedDate = new DateTime(selectYear, selectMonth, selectDay);
                PrintLessonSelection pls = new PrintLessonSelection();

                if (pls.ShowDialog() == DialogResult.OK)
                {
                    //set the right values to the class
                    double prevDaysOperand = 0, postDaysOperand = 0;

                    lpc = new LessonPreparationClass(selectedDate);

                    // The selection dialog reports either the weekly choice or something else,
                    // which prints the selected day alone.
                    if (pls.selectedLesson.Equals("weekly"))
                    {
                        #region set selected day to Monday
                        // Gives the day offsets from the selected day back to its Monday and
                        // forward to its Friday; for a Wednesday they are -2 and +2. Saturday and
                        // Sunday fall to the default and leave both at 0.
                        switch (selectedDate.DayOfWeek)
                        {
                            case DayOfWeek.Monday:
                                {
                                    prevDaysOperand = 0;
                                    postDaysOperand = 4;
                                    break;
                                }
                            case DayOfWeek.Tuesday:
                                {
                                    prevDaysOperand = -1;
                                    postDaysOperand = 3;
                                    break;
                                }
                            case DayOfWeek.Wednesday:
                                {
                                    prevDaysOperand = -2;
                                    postDaysOperand = 2;
                                    break;
                                }
                            case DayOfWeek.Thursday:
                                {
                                    prevDaysOperand = -3;
                                    postDaysOperand = 1;
                                    break;
                                }
                            case DayOfWeek.Friday:
                                {
                                    prevDaysOperand = -4;
                                    postDaysOperand = 0;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }

                        }
                        #endregion set selected day to Monday

                        // The week's date range text, for example the Monday and Friday short
                        // dates joined by to.
                        lpc.dateCol = selectedDate.AddDays(prevDaysOperand).ToShortDateString() + " to "
                            + selectedDate.AddDays(postDaysOperand).ToShortDateString();

                        lpc.weekcol = "Monday to Friday";
                        string weeklyPlanning = string.Empty;
                        // Because Monday to Friday sit on consecutive rows, the Monday row is the
                        // selected row plus the negative offset; a Wednesday on row 10 gives
                        // Monday on row 8 and Friday on row 12.
                        int startrow = Convert.ToInt16(selectedRow + prevDaysOperand);
                        int endrow = Convert.ToInt16(selectedRow + postDaysOperand);
                        string topic = string.Empty;

                        int rowCount = dgvSchedule.Rows.Count;

                        lpc.planningStr = string.Empty;

                        #region Loop construct
                        // The bounds check covers weeks cut short at the start or end of the term,
                        // where the computed row can fall before row 0 or past the last row.
                        if (startrow >= 0 && startrow < rowCount)
                        {
                            topic = Convert.ToString(dgvSchedule["Topic", startrow].Value);
                            if (!string.IsNullOrEmpty(topic))
                            {
                                weeklyPlanning = weeklyPlanning + "Monday : " + Environment.NewLine + topic + Environment.NewLine;
                            }


                            // Heading rows have no hidden date, and Convert.ToInt16 of an empty
                            // cell gives 0, so the check below skips them.
                            int locMonth = Convert.ToInt16(dgvSchedule["month", startrow].Value),
                                   locDay = Convert.ToInt16(dgvSchedule["day", startrow].Value);

                            // The year comes from the selected date rather than the row, and only
                            // rows with a real date are looked up in the database.
                            if (locMonth > 0 && locDay > 0)
                            {
                                DateTime startDate = new DateTime(selectYear, locMonth, locDay);
                                string topicPreparation = fetchTopic(startDate.Year, startDate.Month, startDate.Day);
                                string teacherNotes = fetchTeacherNotes(startDate.Year, startDate.Month, startDate.Day);

                                // planningStr gets the stored topic and notes, with whichever of
                                // the two exists; a day with neither adds nothing.
                                if(!string.IsNullOrEmpty(topicPreparation) && !string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Monday : " + topicPreparation + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                else if(!string.IsNullOrEmpty(topicPreparation))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Monday : " + topicPreparation + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Monday : " + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                
                            }

                        }

                        // The same steps repeat for Tuesday to Friday, each one row further down.
                        startrow++;

                        if (startrow >= 0 && startrow < rowCount)
                        {
                            topic = Convert.ToString(dgvSchedule["Topic", startrow].Value);
                            if (!string.IsNullOrEmpty(topic))
                            {
                                weeklyPlanning = weeklyPlanning + "Tuesday : " + Environment.NewLine + topic + Environment.NewLine;
                            }

                            int locMonth = Convert.ToInt16(dgvSchedule["month", startrow].Value),
                                  locDay = Convert.ToInt16(dgvSchedule["day", startrow].Value);
                            if (locMonth > 0 && locDay > 0)
                            {
                                DateTime startDate = new DateTime(selectYear, Convert.ToInt16(dgvSchedule["month", startrow].Value), Convert.ToInt16(dgvSchedule["day", startrow].Value));
                                string topicPreparation = fetchTopic(startDate.Year, startDate.Month, startDate.Day);
                                string teacherNotes = fetchTeacherNotes(startDate.Year, startDate.Month, startDate.Day);

                                if (!string.IsNullOrEmpty(topicPreparation) && !string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Tuesday : " + topicPreparation + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(topicPreparation))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Tuesday : " + topicPreparation + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Tuesday : " + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                               
                            }

                        }

                        startrow++;

                        if (startrow >= 0 && startrow < rowCount)
                        {
                            topic = Convert.ToString(dgvSchedule["Topic", startrow].Value);
                            if (!string.IsNullOrEmpty(topic))
                            {
                                weeklyPlanning = weeklyPlanning + "Wednesday : " + Environment.NewLine + topic + Environment.NewLine;
                            }

                            int locMonth = Convert.ToInt16(dgvSchedule["month", startrow].Value),
                                  locDay = Convert.ToInt16(dgvSchedule["day", startrow].Value);
                            if (locMonth > 0 && locDay > 0)
                            {
                                DateTime startDate = new DateTime(selectYear, Convert.ToInt16(dgvSchedule["month", startrow].Value), Convert.ToInt16(dgvSchedule["day", startrow].Value));
                                string topicPreparation = fetchTopic(startDate.Year, startDate.Month, startDate.Day);
                                string teacherNotes = fetchTeacherNotes(startDate.Year, startDate.Month, startDate.Day);

                                if (!string.IsNullOrEmpty(topicPreparation) && !string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Wednesday : " + topicPreparation + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(topicPreparation))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Wednesday : " + topicPreparation + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Wednesday : " + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }

                            }

                        }

                        startrow++;

                        if (startrow >= 0 && startrow < rowCount)
                        {
                            topic = Convert.ToString(dgvSchedule["Topic", startrow].Value);
                            if (!string.IsNullOrEmpty(topic))
                            {
                                weeklyPlanning = weeklyPlanning + "Thursday : " + Environment.NewLine + topic + Environment.NewLine;
                            }

                            int locMonth = Convert.ToInt16(dgvSchedule["month", startrow].Value),
                                  locDay = Convert.ToInt16(dgvSchedule["day", startrow].Value);
                            if (locMonth > 0 && locDay > 0)
                            {
                                DateTime startDate = new DateTime(selectYear, Convert.ToInt16(dgvSchedule["month", startrow].Value), Convert.ToInt16(dgvSchedule["day", startrow].Value));
                                string topicPreparation = fetchTopic(startDate.Year, startDate.Month, startDate.Day);
                                string teacherNotes = fetchTeacherNotes(startDate.Year, startDate.Month, startDate.Day);

                                if (!string.IsNullOrEmpty(topicPreparation) && !string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Thursday : " + topicPreparation + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(topicPreparation))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Thursday : " + topicPreparation + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Thursday : " + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }

                                
                            }

                        }

                        startrow++;

                        if (startrow >= 0 && startrow < rowCount)
                        {
                            topic = Convert.ToString(dgvSchedule["Topic", startrow].Value);
                            if (!string.IsNullOrEmpty(topic))
                            {
                                weeklyPlanning = weeklyPlanning + "Friday : " + Environment.NewLine + topic + Environment.NewLine;
                            }

                            int locMonth = Convert.ToInt16(dgvSchedule["month", startrow].Value),
                                  locDay = Convert.ToInt16(dgvSchedule["day", startrow].Value);
                            if (locMonth > 0 && locDay > 0)
                            {
                                DateTime startDate = new DateTime(selectYear, locMonth, locDay);
                                string topicPreparation = fetchTopic(startDate.Year, startDate.Month, startDate.Day);
                                string teacherNotes = fetchTeacherNotes(startDate.Year, startDate.Month, startDate.Day);

                                if (!string.IsNullOrEmpty(topicPreparation) && !string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Friday : " + topicPreparation + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(topicPreparation))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Friday : " + topicPreparation + Environment.NewLine;
                                }
                                else if (!string.IsNullOrEmpty(teacherNotes))
                                {
                                    lpc.planningStr = lpc.planningStr + Environment.NewLine + "Friday : " + Environment.NewLine + teacherNotes + Environment.NewLine;
                                }

                            }

                        }
                        #endregion Loop construct
                        

                        // The weekly form gets both texts: weeklyPlanning, built from the grid's
                        // Topic cells, and lpc with the stored topics and notes per day.
                        printPreparationWeekForm weekPrint = new printPreparationWeekForm(lpc, weeklyPlanning);
                        weekPrint.ShowDialog();
                    }
                    else
                    {
                        // For a single lesson only the date passed to the LessonPreparationClass
                        // constructor is set here.
                        printPreparationForm pForm = new printPreparationForm(lpc);
                        pForm.ShowDialog();
                    }
                }
            }
            else
            {
                // No print dialog is offered when the save fails.
                MessageBox.Show("Could not save the preparation.");
            }

        }
        #endregion Button clicks

        #region Others
        /// <summary>
        /// Switches the text boxes to the clicked row's date, after giving the user a chance to
        /// save edits made for the previous date.
        /// </summary>
        private void dgvSchedule_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header has row index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // When the save of pending edits failed, nothing changes and the previous date stays
            // loaded.
            if (!checkPrepChanged())
            {
                // Turned off so that clearing and loading the text boxes below does not set
                // prepHasChanged.
                readyForEditing = false;
                selectedRow = e.RowIndex;

                string localDayStr = Convert.ToString(dgvSchedule["day", selectedRow].Value);

                // Heading and holiday rows have no date: the boxes and Save are disabled, while
                // selectDay and the other date fields keep the previous date.
                if (string.IsNullOrEmpty(localDayStr))
                {
                    rtbContent.Clear();
                    rtbContent.Enabled = false;
                    rtbActivities.Clear();
                    rtbActivities.Enabled = false;
                    rtbResources.Clear();
                    rtbResources.Enabled = false;
                    rtbTeachNotes.Clear(); ;
                    rtbTeachNotes.Enabled = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    // Boxes are cleared first so a date with no stored record shows empty fields.
                    rtbContent.Clear();
                    rtbContent.Enabled = true;
                    rtbActivities.Clear();
                    rtbActivities.Enabled = true;
                    rtbResources.Clear();
                    rtbResources.Enabled = true;
                    rtbTeachNotes.Clear();
                    rtbTeachNotes.Enabled = true;
                    btnSave.Enabled = true;

                    try
                    {
                        selectDay = Convert.ToInt16(dgvSchedule["day", selectedRow].Value);
                        selectMonth = Convert.ToInt16(dgvSchedule["month", selectedRow].Value);
                        selectYear = Convert.ToInt16(dgvSchedule["year", selectedRow].Value);

                        DataSet getDS = new DataSet();

                        // When the query reports a record, the first row's four text columns are
                        // copied into the boxes.
                        if (UserControlMod.queryDB("SELECT Content_str, Activities_str, Resources_str, Planning_str FROM planning_WorkSchedule WHERE day = " + selectDay + " AND month = " + selectMonth
                        + " AND year = " + selectYear + " AND subject_id_int = " + Program.XSub.subjectNumberInteger
                         + " AND gradeNum_int = " + Program.XGrade.gradeNumberInteger, "dateCheck", ref getDS, "WorkSchedule"))
                        {
                            rtbContent.Text = Convert.ToString(getDS.Tables["dateCheck"].Rows[0]["Content_str"]);
                            rtbActivities.Text = Convert.ToString(getDS.Tables["dateCheck"].Rows[0]["Activities_str"]);
                            rtbResources.Text = Convert.ToString(getDS.Tables["dateCheck"].Rows[0]["Resources_str"]);
                            rtbTeachNotes.Text = Convert.ToString(getDS.Tables["dateCheck"].Rows[0]["Planning_str"]);
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Re-enabled on every path, including when the click was refused because the save
            // failed.
            readyForEditing = true;
        }
        /// <summary>
        /// Each of the four text box handlers flags unsaved preparation, but only for user edits
        /// while readyForEditing is true.
        /// </summary>
        private void rtbResources_TextChanged(object sender, EventArgs e)
        {
            if (readyForEditing)
            {
                prepHasChanged = true;
            }
        }

        private void rtbActivities_TextChanged(object sender, EventArgs e)
        {
            if (readyForEditing)
            {
                prepHasChanged = true;
            }
        }

        private void rtbContent_TextChanged(object sender, EventArgs e)
        {
            if (readyForEditing)
            {
                prepHasChanged = true;
            }
        }

        private void rtbTeachNotes_TextChanged(object sender, EventArgs e)
        {
            if (readyForEditing)
            {
                prepHasChanged = true;
            }
        }

        /// <summary>
        /// Editable grid cells are Ref, Topic and Number of Lessons; their edits are tracked
        /// separately from text box edits and checked only by the Back button.
        /// </summary>
        private void dgvSchedule_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (readyForEditing)
            {
                termPlannerChanged = true;
            }
        }
        #endregion Others
    }
}
