using System;
using System.Windows;
using System.Windows.Controls;


namespace CalsaLin.WPFControls
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml, the WPF main menu that frmMain.replaceWithWPF(1)
    /// shows. It opens the general comments page (page 2) or returns to the start screen.
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
            lblGrade.Content = "Grade " + Program.XGrade.gradeNameString + "  " + Program.XTerm.termNameString;
        }

        private void OnGoGeneralComments(object sender, RoutedEventArgs e)
        {
            frmMain.replaceWithWPF(2);
        }

        private void OnGoBack(object sender, RoutedEventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
