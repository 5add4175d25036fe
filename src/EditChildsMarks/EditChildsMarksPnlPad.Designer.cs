using CalsaLin.Maintenance;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace CalsaLin.EditChildsMarks
{
    public class EditChildsMarksPnlPad : pnlChangeChildDetailsPad
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        public EditChildsMarksPnlPad()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        protected override void goLaunchWindow()
        {
            MainClass.ListClassChild theChild = (MainClass.ListClassChild)cmbChildName.SelectedItem;
            frmMain.replaceScreen(new EditChildsMarks(theChild.child_id_int));
        }
    }
}
