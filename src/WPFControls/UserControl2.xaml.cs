/*
 * A WPF user control that shows one pupil at a time beside a teacher comment box. The constructor
 * loads the pupil name list into the shared DataSet ds and shows the first pupil through
 * fillChildDetails, which reads the row at index childLocation. A context-menu action copies the
 * comment selected in dataGrid1 into the comment box. Load errors are caught and shown in
 * txBl_Info instead of the usual heading.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using Microsoft.Win32;

using System.Resources;


namespace CalsaLin.WPFControls
{
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        /// <summary>
        /// childLocation is a zero-based index into NameListTable. maxChildCount holds the last
        /// valid index, not the row count.
        /// </summary>
        int childLocation = 0;
        int maxChildCount = 0;
        int subjectLocation = 0;
        int maxSubjectCount = 0;
        int languageCode = 0;
        bool workIsSaved = true;
        List<int> pupilsDB_idNum_Array = new List<int>();
        List<MainClass.ListClassSubject> subjectList = new List<MainClass.ListClassSubject>();
        System.Data.DataSet ds = new System.Data.DataSet();
        string subjectName = string.Empty;
        List<dbComments> dbCommentList = new List<dbComments>();
        int rowSelected = 0;


        public UserControl2()
        {
            InitializeComponent();
            rtbTeacherComment.SpellCheck.IsEnabled = true;
            lblGrade.Content = "Grade " + Program.XGrade.gradeNameString + "  "+ Program.XTerm.termNameString;

            try
            {
                // fill db names
                MainClass.NameListBuilder nameList = new MainClass.NameListBuilder();
                nameList.fillFullNameListDS(ref ds);
                // For example, 30 pupils give maxChildCount 29, and an empty table gives -1.
                maxChildCount = ds.Tables["NameListTable"].Rows.Count - 1;
                childLocation = 0; // start at first child
                // With no rows, Rows[0] throws inside fillChildDetails. The catch below then
                // reports the error, and txBl_Info is never set to "General Comments".
                fillChildDetails();
                txBl_Info.Text = "General Comments";
            }
            catch (System.Exception ex)
            {
                txBl_Info.Text = "Could not fill the childs details from the database. " + Environment.NewLine + ex.Message;
            }
        }

        private bool fillChildDetails()
        {
            // The label numbers pupils from one: childLocation 0 shows as "1. " followed by the
            // known-as name and the surname.
            lblChildName.Content = Convert.ToString(childLocation + 1) + ". " + Convert.ToString(ds.Tables["NameListTable"].Rows[childLocation]["child_known_as_str"]) +
                    " " + Convert.ToString(ds.Tables["NameListTable"].Rows[childLocation]["child_surname_str"]);

            // The pupil's language column is converted to a 16-bit integer and kept in
            // languageCode.
            languageCode = Convert.ToInt16(ds.Tables["NameListTable"].Rows[childLocation]["child_Language_int"]);

            return true;
        }


        private void OnGoMainWindow(object sender, RoutedEventArgs e)
        {
            frmMain.replaceWithWPF(1);
        }

        private void groupBox2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        private void dataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
           
        }

        private void MenuItemDeleteComment_Click(object sender, RoutedEventArgs e)
        {
          
        }

        private void MenuItemSelectComment_Click(object sender, RoutedEventArgs e)
        {
            // This runs only when a grid row is selected. It clears any status text, then copies
            // that row's dbCom text into the teacher comment box.
            if (dataGrid1.SelectedItem != null)
            {
                txBl_Info.Text = string.Empty;
                dbComments drv = dataGrid1.SelectedItem as dbComments;
                rtbTeacherComment.Text = drv.dbCom;
            }
        }

        private void rtbTeacherComment_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void rtbTeacherComment_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
          
        }
    }
}
