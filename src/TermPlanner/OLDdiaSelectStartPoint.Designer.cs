using System.Windows.Forms;
namespace CalsaLin.TermPlanner
{
    partial class OLDdiaSelectStartPoint
    {

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Button OK_Button;
        internal System.Windows.Forms.DataGridView dgvSchedule;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.Button Cancel_Button;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OK_Button = new System.Windows.Forms.Button();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Lo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssessmentStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resources = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Integration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Instrument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumberOfLessons = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = AnchorStyles.None;
            this.OK_Button.Location = new System.Drawing.Point(175, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lo,
            this.AssessmentStandard,
            this.Content,
            this.Resources,
            this.Integration,
            this.Form,
            this.Instrument,
            this.NumberOfLessons});
            this.dgvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedule.Location = new System.Drawing.Point(0, 0);
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.Size = new System.Drawing.Size(836, 443);
            this.dgvSchedule.TabIndex = 3;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 443);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(836, 29);
            this.TableLayoutPanel1.TabIndex = 2;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = AnchorStyles.None;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(593, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // Lo
            // 
            this.Lo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Lo.DefaultCellStyle = dataGridViewCellStyle1;
            this.Lo.FillWeight = 162.4366F;
            this.Lo.HeaderText = "LO";
            this.Lo.MinimumWidth = 40;
            this.Lo.Name = "Lo";
            this.Lo.Width = 40;
            // 
            // AssessmentStandard
            // 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AssessmentStandard.DefaultCellStyle = dataGridViewCellStyle2;
            this.AssessmentStandard.FillWeight = 79.18781F;
            this.AssessmentStandard.HeaderText = "Assessment Standards";
            this.AssessmentStandard.MinimumWidth = 60;
            this.AssessmentStandard.Name = "AssessmentStandard";
            // 
            // Content
            // 
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Content.DefaultCellStyle = dataGridViewCellStyle3;
            this.Content.FillWeight = 79.18781F;
            this.Content.HeaderText = "Content";
            this.Content.MinimumWidth = 60;
            this.Content.Name = "Content";
            // 
            // Resources
            // 
            this.Resources.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Resources.DefaultCellStyle = dataGridViewCellStyle4;
            this.Resources.FillWeight = 79.18781F;
            this.Resources.HeaderText = "Resources";
            this.Resources.MinimumWidth = 40;
            this.Resources.Name = "Resources";
            this.Resources.Width = 40;
            // 
            // Integration
            // 
            this.Integration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Integration.DefaultCellStyle = dataGridViewCellStyle5;
            this.Integration.FillWeight = 79.18781F;
            this.Integration.HeaderText = "Integration";
            this.Integration.MinimumWidth = 40;
            this.Integration.Name = "Integration";
            this.Integration.Width = 40;
            // 
            // Form
            // 
            this.Form.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Form.DefaultCellStyle = dataGridViewCellStyle6;
            this.Form.FillWeight = 79.18781F;
            this.Form.HeaderText = "Form";
            this.Form.MinimumWidth = 40;
            this.Form.Name = "Form";
            this.Form.Width = 40;
            // 
            // Instrument
            // 
            this.Instrument.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Instrument.DefaultCellStyle = dataGridViewCellStyle7;
            this.Instrument.FillWeight = 79.18781F;
            this.Instrument.HeaderText = "Instrument";
            this.Instrument.MinimumWidth = 40;
            this.Instrument.Name = "Instrument";
            this.Instrument.Width = 40;
            // 
            // NumberOfLessons
            // 
            this.NumberOfLessons.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NumberOfLessons.DefaultCellStyle = dataGridViewCellStyle8;
            this.NumberOfLessons.FillWeight = 162.4366F;
            this.NumberOfLessons.HeaderText = "Number of Lessons";
            this.NumberOfLessons.MinimumWidth = 40;
            this.NumberOfLessons.Name = "NumberOfLessons";
            this.NumberOfLessons.Width = 40;
            // 
            // diaSelectStartPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 472);
            this.Controls.Add(this.dgvSchedule);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "diaSelectStartPoint";
            this.Text = "Please select the starting point for your term plan";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DataGridViewTextBoxColumn Lo;
        private DataGridViewTextBoxColumn AssessmentStandard;
        private DataGridViewTextBoxColumn Content;
        private DataGridViewTextBoxColumn Resources;
        private DataGridViewTextBoxColumn Integration;
        private DataGridViewTextBoxColumn Form;
        private DataGridViewTextBoxColumn Instrument;
        private DataGridViewTextBoxColumn NumberOfLessons;
    }
}
