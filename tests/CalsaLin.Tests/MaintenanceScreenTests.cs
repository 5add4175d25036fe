/*
 * Each test first rebuilds the test database and resets Program's static state. That state is two
 * grade-7 classes with the first one current, the term and phase indexes at zero, and no subjects.
 * A test then writes its own children and marks with the helpers below, builds a screen, works its
 * controls and clicks Save or Delete. The helpers pass their values to UserControlMod as @p0, @p1
 * and so on, in the order given.
 */
using System;
using System.Data;
using CalsaLin.MainClass;
using CalsaLin.Maintenance;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The File menu's child screens, each driven as the user would and checked in child_table
    /// (or mark_bin_table) after its save.
    /// </summary>
    public class MaintenanceScreenTests
    {
        public MaintenanceScreenTests()
        {
            TestDatabase.Create();
            Program.gradeListArray.Clear();
            Program.gradeListArray.Add(new ListClassGrade(7, "A", 2, "7A"));
            Program.gradeListArray.Add(new ListClassGrade(7, "B", 2, "7B"));
            // XGrade and tempGradeListInt both point at the first class, 7A, and are kept in step.
            Program.XGrade = Program.gradeListArray[0];
            Program.tempGradeListInt = 0;
            Program.cmbPhaseInt = 0;
            Program.subjectListArray.Clear();
        }

        /// <summary>
        /// Inserts a grade 7 pupil into the named class with phase 3, status 1 and language 2. It
        /// returns MAX(child_id_int), which is taken to be the id of the row just added.
        /// </summary>
        private static int addChild(string surname, string knownAs, string className)
        {
            // The parameters @p0, @p1 and @p2 receive className, surname and knownAs, in that
            // order.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str) VALUES (7, 'A', @p0, 3, 1, 2, @p1, @p2)", "School", className, surname, knownAs));
            return Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        /// <summary>
        /// The column name is pasted into the SQL text, so callers pass real child_table column
        /// names; only the id goes in as a parameter.
        /// </summary>
        private static object childValue(string column, int childId)
        {
            return UserControlMod.getSingleValueDB("SELECT " + column + " FROM child_table WHERE child_id_int = @p0", "School", childId);
        }

        /// <summary>
        /// Adds one term-1 mark for subject 1 in 7A with status 1, so a test can see whether a
        /// change of status reaches the mark rows too.
        /// </summary>
        private static void addMark(int childId, string mark1)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, "
                + "term_id_int, child_status_int, child_Language_int, mark1) VALUES (@p0, 7, '7A', 1, '0', 1, 1, 2, @p1)", "School", childId, mark1));
        }

        [Fact]
        public void AddNewChildSavesANewPupilInTheChosenClass()
        {
            pnlAddNewChild screen = new pnlAddNewChild();
            // Index 1 is the second class, 7B. The saved pupil is expected to get phase 3 and
            // status 2, which differs from the status 1 that addChild writes.
            screen.cmbGrade.SelectedIndex = 1;
            screen.txtSurname.Text = "Botha";
            screen.txtKnownAs.Text = "Piet";
            screen.btnSave.PerformClick();

            DataSet ds = new DataSet();
            Assert.True(UserControlMod.queryDB("SELECT * FROM child_table", "children", ref ds, "School"));
            Assert.Single(ds.Tables["children"].Rows);
            DataRow row = ds.Tables["children"].Rows[0];
            Assert.Equal("Botha", row["child_surname_str"]);
            Assert.Equal("7B", row["gradeName_str"]);
            Assert.Equal(3, Convert.ToInt32(row["phase_int"]));
            Assert.Equal(2, Convert.ToInt32(row["child_status_int"]));
        }

        [Fact]
        public void AddNewChildRefusesAnEmptyName()
        {
            pnlAddNewChild screen = new pnlAddNewChild();
            screen.txtSurname.Text = "Botha";
            // Only the surname is filled and known-as stays empty, so nothing may be written and
            // the message label must show text.
            screen.btnSave.PerformClick();

            Assert.Equal(0, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM child_table", "School")));
            Assert.NotEqual("", screen.lblMessage.Text);
        }

        [Fact]
        public void DeleteChildSetsStatusZeroInChildTableAndTheMarks()
        {
            int id = addChild("Botha", "Piet", "7A");
            addMark(id, "50");
            Program.phaseList.Clear();
            Program.phaseList.Add(new ListClassPhase(4));
            Program.phaseList.Add(new ListClassPhase(7));
            // The phase last used is the child's: choosing it lists the child.
            Program.cmbPhaseInt = 1;

            pnlDeleteChild screen = new pnlDeleteChild();
            // Index 1 is the ListClassPhase(7) entry, which lists the inserted child. The first
            // name is chosen, and the label shows the surname followed by the known-as name.
            screen.cmbPhase.SelectedIndex = 1;
            screen.cmbChildName.SelectedIndex = 0;
            Assert.Equal("Botha Piet", screen.lblName.Text);
            screen.btnDeleteConfirmed.PerformClick();

            // The row is kept after Delete: status becomes 0 in child_table and in the child's
            // mark row.
            Assert.Equal(0, Convert.ToInt32(childValue("child_status_int", id)));
            Assert.Equal(0, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT child_status_int FROM mark_bin_table WHERE child_id_int = @p0", "School", id)));
        }

        [Fact]
        public void DeleteChildSaysSoWhenThePhaseHasNoChildren()
        {
            addChild("Botha", "Piet", "7A");
            Program.phaseList.Clear();
            Program.phaseList.Add(new ListClassPhase(7));
            // The order is reversed from the previous test, so index 1 is now ListClassPhase(4),
            // where no child is expected. The phase box stays enabled after the message.
            Program.phaseList.Add(new ListClassPhase(4));

            pnlDeleteChild screen = new pnlDeleteChild();
            screen.cmbPhase.SelectedIndex = 1;

            Assert.Equal("There are no children to delete in this phase.", screen.lblMessage.Text);
            Assert.True(screen.cmbPhase.Enabled);
        }

        [Fact]
        public void ChangeChildDetailsSavesTheNewName()
        {
            int id = addChild("Botha", "Piet", "7A");

            // The screen is built for one child id and fills its boxes from that row. Only the
            // surname changes, and the class and phase are expected to keep the values addChild
            // wrote.
            pnlChangeChildDetails screen = new pnlChangeChildDetails(id);
            Assert.Equal("Botha", screen.txtSurname.Text);
            screen.txtSurname.Text = "Smit";
            screen.btnSave.PerformClick();

            Assert.Equal("Smit", childValue("child_surname_str", id));
            Assert.Equal("7A", childValue("gradeName_str", id));
            Assert.Equal(3, Convert.ToInt32(childValue("phase_int", id)));
        }

        [Fact]
        public void ChangeChildDetailsRefusesAnEmptyName()
        {
            int id = addChild("Botha", "Piet", "7A");

            pnlChangeChildDetails screen = new pnlChangeChildDetails(id);
            screen.txtSurname.Text = "Smit";
            // A known-as of one space counts as empty, so the save writes nothing and both names
            // keep their old values.
            screen.txtKnownAs.Text = " ";
            screen.btnSave.PerformClick();

            Assert.Equal("Botha", childValue("child_surname_str", id));
            Assert.Equal("Piet", childValue("child_known_as_str", id));
        }

        [Fact]
        public void AssignSubjectsWritesTheTicksToTheSubjectColumns()
        {
            int botha = addChild("Botha", "Piet", "7A");
            int smit = addChild("Smit", "Anna", "7A");
            addChild("Other", "Class", "7B");

            // Only the two 7A children are expected, because 7A is the class in XGrade; the 7B
            // child is left out. The checks below show that row 0 belongs to Botha.
            pnlAssignSubjects2 screen = new pnlAssignSubjects2();
            Assert.Equal(2, screen.subjectTable.Rows.Count);
            // A ticked cell is stored as 1 in that subject column, and unticked cells are stored
            // as 0, as s1 for Botha and s3 for Smit show.
            screen.subjectTable.Rows[0]["s3"] = true;
            screen.btnSave.PerformClick();

            Assert.Equal(1, Convert.ToInt32(childValue("s3", botha)));
            Assert.Equal(0, Convert.ToInt32(childValue("s1", botha)));
            Assert.Equal(0, Convert.ToInt32(childValue("s3", smit)));
        }

        [Fact]
        public void AssignSubjectsSaysSoWhenTheClassHasNoChildren()
        {
            addChild("Other", "Class", "7B");

            // XGrade is 7A and the only child is in 7B, so the table is empty and the message is
            // set.
            pnlAssignSubjects2 screen = new pnlAssignSubjects2();

            Assert.Equal(0, screen.subjectTable.Rows.Count);
            Assert.Equal("There are no children in this class.", screen.lblMessage.Text);
        }

        [Fact]
        public void EditChildsMarksSavesAChangedMark()
        {
            int id = addChild("Botha", "Piet", "7A");
            addMark(id, "50");

            // The screen loads the child's marks into marksDS, table Marks. The test edits that
            // DataTable directly rather than typing into the grid.
            EditChildsMarks.EditChildsMarks screen = new EditChildsMarks.EditChildsMarks(id);
            screen.marksDS.Tables["Marks"].Rows[0]["mark1"] = "65";
            screen.btnSave.PerformClick();

            Assert.Equal("65", UserControlMod.getSingleValueDB("SELECT mark1 FROM mark_bin_table WHERE child_id_int = @p0", "School", id));
        }

        [Fact]
        public void EditChildsMarksRefusesAMarkLongerThanFiveCharacters()
        {
            int id = addChild("Botha", "Piet", "7A");
            addMark(id, "50");

            EditChildsMarks.EditChildsMarks screen = new EditChildsMarks.EditChildsMarks(id);
            // "100.25" has six characters, one over the limit. The save is refused, the stored 50
            // stays, and the message begins with the limit text.
            screen.marksDS.Tables["Marks"].Rows[0]["mark1"] = "100.25";
            screen.btnSave.PerformClick();

            Assert.Equal("50", UserControlMod.getSingleValueDB("SELECT mark1 FROM mark_bin_table WHERE child_id_int = @p0", "School", id));
            Assert.StartsWith("A mark can have at most five characters", screen.lblMessage.Text);
        }
    }
}
