using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.Marksfolder;

namespace CalsaLin.Tests
{
    /// <summary>
    /// Opens screens as the program does: a menu item's handler is called on frmMain as the menu
    /// calls it, and the screen frmMain then shows is read from its currentControl. A screen's
    /// designer fields are read by name. Marks are typed into a mark sheet's cells and saved as a
    /// teacher does.
    /// </summary>
    static class Screens
    {
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>frmMain's screen panel, which the tests put on a shown form.</summary>
        public static Panel mainPanel { get { return (Panel)typeof(frmMain).GetField("mainPanel", any).GetValue(null); } }

        public static UserControl current { get { return (UserControl)typeof(frmMain).GetField("currentControl", any).GetValue(null); } }

        public static UserControl menu(frmMain main, string handler)
        {
            typeof(frmMain).GetMethod(handler, any).Invoke(main, new object[] { null, EventArgs.Empty });
            return current;
        }

        public static object field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, any | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void type(pnlMarkSheet sheet, int col, int row, string text)
        {
            DataGridView grid = sheet.dataGridView;
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Clicks Save and closes the message box it shows.</summary>
        public static void clickSave(pnlMarkSheet sheet)
        {
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null) { closer.Stop(); box.Close(); }
            };
            closer.Start();
            sheet.tsbSave.PerformClick();
            closer.Stop();
        }

        /// <summary>
        /// Teacher, Assessment Sheets: the start screen's term (an index into the term list), class
        /// and subject are chosen and Open pressed. On the default mark book a test out of 100 makes
        /// the final mark, so each child, in the sheet's order, gets its final as the test mark;
        /// then the sheet is saved.
        /// </summary>
        public static pnlMarkSheet saveFinals(frmMain main, int term, string className, string subject, bool wholeGrade, params int[] finals)
        {
            UserControl pad = menu(main, "assessmentSheetsToolStripMenuItem_Click");
            ((ComboBox)field(pad, "cmbTerm")).SelectedIndex = term;
            ((ComboBox)field(pad, "cmbGrade")).SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == className);
            ComboBox cmbSubject = (ComboBox)field(pad, "cmbSubject");
            cmbSubject.SelectedIndex = cmbSubject.Items.Cast<ListClassSubject>().ToList().FindIndex(s => s.subjectNameEnglish_str == subject);
            ((CheckBox)field(pad, "chkboxShowAllClasses")).Checked = wholeGrade;
            ((Button)field(pad, "btnOpen")).PerformClick();
            pnlMarkSheet sheet = (pnlMarkSheet)current;
            foreach (int col in new[] { 5, 8, 12, 13 })
                type(sheet, col, 0, "100");
            for (int i = 0; i < finals.Length; i++)
                type(sheet, 12, i + 1, Convert.ToString(finals[i]));
            clickSave(sheet);
            return sheet;
        }
    }
}
