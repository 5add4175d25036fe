using System;
using System.Windows.Forms;

namespace CalsaLin.TermPlanner
{
    /// <summary>
    /// Asks whether to print the selected day's lesson or the whole week it falls in.
    /// </summary>
    public partial class PrintLessonSelection : Form
    {
        public PrintLessonSelection()
        {
            InitializeComponent();
        }

        private void OK_Button_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// "weekly" when the week is chosen, otherwise "daily".
        /// </summary>
        public string selectedLesson
        {
            get
            {
                if (rbWeekly.Checked)
                {
                    return "weekly";
                }
                return "daily";
            }
        }
    }
}
