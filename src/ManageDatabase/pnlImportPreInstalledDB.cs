/*
 * Copies a bundled demo database folder into the program's database path and reports the outcome
 * in a label. It then leaves the user with Close, which exits the application. The load handler
 * acts only when the target database directory already exists. On success or failure it disables
 * the load button and shows Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CalsaLin.MainClass;

namespace CalsaLin.ManageDatabase
{
	public partial class pnlImportPreInstalledDB : UserControl
	{
	
		public pnlImportPreInstalledDB()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Replaces the designer's placeholder text with a multi-line prompt built from
			// Environment.NewLine.
			lblTxtComments.Text = "Click the \"Load Pre-Installed database\" button to " + Environment.NewLine + 
                                  "load the database for you to work on. " + Environment.NewLine + 
                                  "Click Cancel to exit the program.";
		}

		private void btnPreInstalled_Click(object sender, EventArgs e)
		{
			try {
				// If dbPath is missing, nothing happens: no message is shown and the button stays
				// enabled.
				if (Directory.Exists(Program.dbPath)) {
					if (Directory.Exists(Program.executablePath + "DemoDB")) {
						CopyDirClass cpdc = new CopyDirClass();
						// A false return is turned into an exception, so it takes the same catch
						// path as any thrown failure.
						if (cpdc.copyDirectory(Program.executablePath + "DemoDB", Program.dbPath, true)) {
							lblTxtComments.ForeColor = Color.Green;
							lblTxtComments.Text = "Pre-Installed database setup.\n" + Environment.NewLine + 
                                                  "When you click the close button the application will close because these " + Environment.NewLine + 
                                                  "changes cannot be made while the program is running";
							btnPreInstalled.Focus();
							btnPreInstalled.Enabled = false;
							btnClose.Visible = true;
						} else {
							throw new DirectoryNotFoundException("Error : creating the database failed.");
						}
					} else {
						throw new DirectoryNotFoundException("Error : The source directory does not exist");
					}
				}
			} catch (Exception ex) {
				lblTxtComments.ForeColor = Color.Red;
                string errorMessage = ex.Message;
                int lengthOfMsg=errorMessage.Length;
                // Breaks long messages into 60-character lines so the auto-sized label stays
                // readable. For example, a 130-character message becomes lines of 60, 60 and 10; a
                // message of exactly 60 is left whole.
                if(lengthOfMsg>60)
                {
                    string outputStr=string.Empty;
                    do
                    {
                        outputStr=outputStr + errorMessage.Substring(0,60) + Environment.NewLine;
                        errorMessage = errorMessage.Substring(60);
                        lengthOfMsg=errorMessage.Length;
                    }
                    while (lengthOfMsg>60);
                    errorMessage=outputStr + errorMessage;
                }
                lblTxtComments.Text = "Sorry the pre-installed database could not be setup."+Environment.NewLine + 
                                       "You could try uninstalling the program and then try again."+Environment.NewLine+Environment.NewLine+errorMessage;
				// The button stays disabled after failure, so no retry is possible; Close is the
				// remaining action.
				btnPreInstalled.Enabled = false;
				btnClose.Visible = true;
			}
		}

		private void btnDownloadDB_Click(object sender, EventArgs e)
		{
        } 

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Exits the whole application, not just this control.
			Application.Exit();
		}
	}
}
