/*
 * Runs the application's main window: a menu bar, a three-label status bar and a panel that shows
 * one screen at a time. On Load, a login flow either closes the window, opens the start screen
 * (pnlMaster) with menus set by the kind of login, or, when Program.errorList holds startup
 * errors, hides the menu and offers setup or restore choices. Most menu items build a UserControl
 * and pass it to the static replaceScreen. That method asks before discarding unsaved work
 * (Program.isWorkSaved), docks the new control into the static mainPanel and removes the old
 * screen or the WPF host tracked by wpfInt. Other items close and reopen database connections
 * around replace, delete and upload operations, or run imports and uploads directly and report
 * through message boxes. The static mainPanel, currentControl and wpfInt are shared by
 * replaceScreen, returnPanel and replaceWithWPF, so a frmMain must be constructed before any of
 * them is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using CalsaLin.Maintenance;
using CalsaLin.MainClass;
using CalsaLin.Login;
using CalsaLin.UploadDownload;

namespace CalsaLin
{
    public class frmMain : System.Windows.Forms.Form
    {
        #region Windows Controls and Variables
        /// <summary>
        /// Hidden by loginWithErrors, so the setup screens it opens after a startup error are shown
        /// without the menu bar.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addANewChildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAChildFromDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undeleteAChildFromDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyChildDetailsInDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exportProgramToMemoryStickToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceTheDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem changeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Top-level Register menu, created hidden; freeLogin and initLogin show it when
        /// Program.tempDumpStr converts to false.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerEvbeTorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// The three status labels are written only through the statusBarSet properties near the
        /// end of the class; label 1 also receives the chosen setup option after a startup error.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Designer-placed container; the constructor fills it with mainPanel, and every screen is
        /// hosted inside mainPanel, not directly in this panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlPlaceHolder;
        private ToolStripMenuItem assignSubjectsToAChidrenToolStripMenuItem;
        /// <summary>
        /// Top-level Hod menu, created hidden; registerdLogin is the only code here that makes it
        /// visible.
        /// </summary>
        private ToolStripMenuItem hodToolStripMenuItem;
        private ToolStripMenuItem teacherToolStripMenuItem;
        private ToolStripMenuItem assessmentSheetsToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem markSchedulesToolStripMenuItem;
        private ToolStripMenuItem printDepartmentSchedulesToolStripMenuItem;
        private ToolStripMenuItem childrenInNeedOfSupportToolStripMenuItem1;
        private ToolStripMenuItem printReportsToolStripMenuItem;
        private ToolStripMenuItem commentsToolStripMenuItem1;
        private ToolStripMenuItem viewCommentsToolStripMenuItem;
        private ToolStripMenuItem editMasterCommentsToolStripMenuItem;
        private ToolStripMenuItem deleteDatabaseToolStripMenuItem;
        private ToolStripMenuItem addNewClassToolStripMenuItem;
        private ToolStripMenuItem aNAReportsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem specialInstallsToolStripMenuItem;
        private ToolStripMenuItem importReportFilesToolStripMenuItem;
        private ToolStripMenuItem updateReportDatabaseToolStripMenuItem;
        private ToolStripMenuItem termPlannerAndPreparationToolStripMenuItem;
        private ToolStripMenuItem masterSheetsToolStripMenuItem;
        private ToolStripMenuItem grade9SBAAndExamSheetToolStripMenuItem;
        private ToolStripMenuItem printBlueFilesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem startANewYearToolStripMenuItem1;
        private ToolStripMenuItem renameSchoolGradesToolStripMenuItem;
        private ToolStripMenuItem allocateNewYearClassesToolStripMenuItem;
        private ToolStripMenuItem addChildrenUsingCsvFileToolStripMenuItem;
        private ToolStripMenuItem uploadDatabaseToServerToolStripMenuItem;
        private ToolStripMenuItem manageWebpageDatabaseToolStripMenuItem;
        private ToolStripMenuItem uploadNamesToolStripMenuItem;
        private ToolStripMenuItem uploadSettingsToolStripMenuItem;
        private ToolStripMenuItem uploadSchoolPreferencesToolStripMenuItem;
        private ToolStripMenuItem importMarksToolStripMenuItem;
        private ToolStripMenuItem importFromMemoryStickToolStripMenuItem;
        private ToolStripMenuItem importFromWebsiteToolStripMenuItem;
        private ToolStripMenuItem controlTeachersInputToolStripMenuItem;
        private ToolStripMenuItem buildNewClassListForNextYearToolStripMenuItem1;
        private ToolStripMenuItem modifySchoolSubjectsToolStripMenuItem;
        private ToolStripMenuItem customiseMarkbookToolStripMenuItem;
        private ToolStripMenuItem specialJuniorReportsToolStripMenuItem;
        private ToolStripMenuItem importGeneralCommentsToolStripMenuItem;
        private ToolStripMenuItem departmentalCMMDocumentsToolStripMenuItem;
        private ToolStripMenuItem subjectAveragesByGradeToolStripMenuItem;
        private ToolStripMenuItem departmentSummaryStatisticsToolStripMenuItem;
        private ToolStripMenuItem listsToolStripMenuItem;
        private ToolStripMenuItem nameSurnameBirthdayToolStripMenuItem;
        private ToolStripMenuItem disabilityToolStripMenuItem;
        private ToolStripMenuItem editDisabilitiesToolStripMenuItem;
        private ToolStripMenuItem disabilitiesByClassOrGradeToolStripMenuItem;
        private ToolStripMenuItem nonAchieversToolStripMenuItem;
        private ToolStripMenuItem changeChildsMarksToolStripMenuItem;
        private ToolStripMenuItem yearsInGradeAndPhaseToolStripMenuItem;
        private ToolStripMenuItem newYearSplitClasses;
        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Public Static Variables
        /// <summary>
        /// Shown in the window title by loginGood, between the school name and the assembly
        /// version.
        /// </summary>
        private string releaseDate = "Term 1 ver 1 : Year 2020";
        /// <summary>
        /// Index in mainPanel.Controls of the WPF ElementHost currently shown, or -1 when a Windows
        /// Forms screen is shown. While it is above -1, the screen-switching methods remove by this
        /// index instead of by currentControl.
        /// </summary>
        public static int wpfInt = -1;
        private ToolStripMenuItem birthdayBetweenDatesToolStripMenuItem;
        private ToolStripMenuItem readMoreToolStripMenuItem;
        /// <summary>
        /// The Windows Forms screen last docked into mainPanel, removed by reference on the next
        /// switch. It is static so that the static replaceScreen can be called from other screens.
        /// </summary>
        private static UserControl currentControl;
        /// <summary>
        /// Static host for all screens; each new frmMain replaces it with its own panel, so the
        /// switching methods always act on the most recently constructed form.
        /// </summary>
        private static Panel mainPanel;
        #endregion
        #region Instantiation and Initialisation Functions
        /// <summary>
        /// Builds the designer controls first, then creates mainPanel in code, with a stretched
        /// background image, and docks it to fill pnlPlaceHolder. Nothing is put into mainPanel
        /// here; the first screen arrives from the login flow on Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            mainPanel = new Panel();
            mainPanel.BackgroundImage = CalsaLin.Properties.Resources.Graskop;
            mainPanel.BackgroundImageLayout = ImageLayout.Stretch;
            mainPanel.Dock = DockStyle.Fill;

            this.pnlPlaceHolder.Controls.Add(mainPanel);
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// then the base Form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The top menus are File, Teacher, Lists, Hod, Register and
        /// Help, with Hod and Register starting hidden until login decides. Each leaf item's Click
        /// is bound to a handler in this class, and the form starts maximized with Load and
        /// FormClosing bound to the login and unsaved-work checks.
        /// </summary>
        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            addANewChildToolStripMenuItem = new ToolStripMenuItem();
            deleteAChildFromDatabaseToolStripMenuItem = new ToolStripMenuItem();
            undeleteAChildFromDatabaseToolStripMenuItem = new ToolStripMenuItem();
            modifyChildDetailsInDatabaseToolStripMenuItem = new ToolStripMenuItem();
            changeChildsMarksToolStripMenuItem = new ToolStripMenuItem();
            assignSubjectsToAChidrenToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            exportProgramToMemoryStickToolStripMenuItem = new ToolStripMenuItem();
            addNewClassToolStripMenuItem = new ToolStripMenuItem();
            replaceTheDatabaseToolStripMenuItem = new ToolStripMenuItem();
            deleteDatabaseToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            changeSettingsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            teacherToolStripMenuItem = new ToolStripMenuItem();
            assessmentSheetsToolStripMenuItem = new ToolStripMenuItem();
            commentsToolStripMenuItem1 = new ToolStripMenuItem();
            viewCommentsToolStripMenuItem = new ToolStripMenuItem();
            editMasterCommentsToolStripMenuItem = new ToolStripMenuItem();
            searchToolStripMenuItem = new ToolStripMenuItem();
            aNAReportsToolStripMenuItem = new ToolStripMenuItem();
            termPlannerAndPreparationToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            renameSchoolGradesToolStripMenuItem = new ToolStripMenuItem();
            newYearSplitClasses = new ToolStripMenuItem();
            startANewYearToolStripMenuItem1 = new ToolStripMenuItem();
            allocateNewYearClassesToolStripMenuItem = new ToolStripMenuItem();
            addChildrenUsingCsvFileToolStripMenuItem = new ToolStripMenuItem();
            modifySchoolSubjectsToolStripMenuItem = new ToolStripMenuItem();
            customiseMarkbookToolStripMenuItem = new ToolStripMenuItem();
            specialJuniorReportsToolStripMenuItem = new ToolStripMenuItem();
            listsToolStripMenuItem = new ToolStripMenuItem();
            nameSurnameBirthdayToolStripMenuItem = new ToolStripMenuItem();
            birthdayBetweenDatesToolStripMenuItem = new ToolStripMenuItem();
            disabilityToolStripMenuItem = new ToolStripMenuItem();
            editDisabilitiesToolStripMenuItem = new ToolStripMenuItem();
            disabilitiesByClassOrGradeToolStripMenuItem = new ToolStripMenuItem();
            nonAchieversToolStripMenuItem = new ToolStripMenuItem();
            yearsInGradeAndPhaseToolStripMenuItem = new ToolStripMenuItem();
            hodToolStripMenuItem = new ToolStripMenuItem();
            markSchedulesToolStripMenuItem = new ToolStripMenuItem();
            printDepartmentSchedulesToolStripMenuItem = new ToolStripMenuItem();
            printReportsToolStripMenuItem = new ToolStripMenuItem();
            childrenInNeedOfSupportToolStripMenuItem1 = new ToolStripMenuItem();
            masterSheetsToolStripMenuItem = new ToolStripMenuItem();
            grade9SBAAndExamSheetToolStripMenuItem = new ToolStripMenuItem();
            departmentalCMMDocumentsToolStripMenuItem = new ToolStripMenuItem();
            subjectAveragesByGradeToolStripMenuItem = new ToolStripMenuItem();
            departmentSummaryStatisticsToolStripMenuItem = new ToolStripMenuItem();
            printBlueFilesToolStripMenuItem = new ToolStripMenuItem();
            controlTeachersInputToolStripMenuItem = new ToolStripMenuItem();
            buildNewClassListForNextYearToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            specialInstallsToolStripMenuItem = new ToolStripMenuItem();
            importReportFilesToolStripMenuItem = new ToolStripMenuItem();
            updateReportDatabaseToolStripMenuItem = new ToolStripMenuItem();
            uploadDatabaseToServerToolStripMenuItem = new ToolStripMenuItem();
            manageWebpageDatabaseToolStripMenuItem = new ToolStripMenuItem();
            uploadNamesToolStripMenuItem = new ToolStripMenuItem();
            uploadSettingsToolStripMenuItem = new ToolStripMenuItem();
            uploadSchoolPreferencesToolStripMenuItem = new ToolStripMenuItem();
            importMarksToolStripMenuItem = new ToolStripMenuItem();
            importFromMemoryStickToolStripMenuItem = new ToolStripMenuItem();
            importFromWebsiteToolStripMenuItem = new ToolStripMenuItem();
            importGeneralCommentsToolStripMenuItem = new ToolStripMenuItem();
            registerToolStripMenuItem = new ToolStripMenuItem();
            howToRegisterToolStripMenuItem = new ToolStripMenuItem();
            registerEvbeTorToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            pnlPlaceHolder = new Panel();
            readMoreToolStripMenuItem = new ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] {
            fileToolStripMenuItem,
            teacherToolStripMenuItem,
            listsToolStripMenuItem,
            hodToolStripMenuItem,
            registerToolStripMenuItem,
            helpToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(684, 24);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            addANewChildToolStripMenuItem,
            deleteAChildFromDatabaseToolStripMenuItem,
            undeleteAChildFromDatabaseToolStripMenuItem,
            modifyChildDetailsInDatabaseToolStripMenuItem,
            changeChildsMarksToolStripMenuItem,
            assignSubjectsToAChidrenToolStripMenuItem,
            toolStripSeparator1,
            exportProgramToMemoryStickToolStripMenuItem,
            addNewClassToolStripMenuItem,
            replaceTheDatabaseToolStripMenuItem,
            deleteDatabaseToolStripMenuItem,
            toolStripSeparator2,
            changeSettingsToolStripMenuItem,
            toolStripSeparator3,
            exitToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // addANewChildToolStripMenuItem
            // 
            addANewChildToolStripMenuItem.Name = "addANewChildToolStripMenuItem";
            addANewChildToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            addANewChildToolStripMenuItem.Text = "Add a new child";
            addANewChildToolStripMenuItem.Click += new System.EventHandler(this.addANewChildToolStripMenuItem_Click);
            // 
            // deleteAChildFromDatabaseToolStripMenuItem
            // 
            deleteAChildFromDatabaseToolStripMenuItem.Name = "deleteAChildFromDatabaseToolStripMenuItem";
            deleteAChildFromDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            deleteAChildFromDatabaseToolStripMenuItem.Text = "Delete a child from Database";
            deleteAChildFromDatabaseToolStripMenuItem.Click += new System.EventHandler(this.deleteAChildFromDatabaseToolStripMenuItem_Click);
            // 
            // undeleteAChildFromDatabaseToolStripMenuItem
            // 
            undeleteAChildFromDatabaseToolStripMenuItem.Name = "undeleteAChildFromDatabaseToolStripMenuItem";
            undeleteAChildFromDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            undeleteAChildFromDatabaseToolStripMenuItem.Text = "Undelete a  child from Database";
            undeleteAChildFromDatabaseToolStripMenuItem.Click += new System.EventHandler(this.undeleteAChildFromDatabaseToolStripMenuItem_Click);
            // 
            // modifyChildDetailsInDatabaseToolStripMenuItem
            // 
            modifyChildDetailsInDatabaseToolStripMenuItem.Name = "modifyChildDetailsInDatabaseToolStripMenuItem";
            modifyChildDetailsInDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            modifyChildDetailsInDatabaseToolStripMenuItem.Text = "Modify child details in Database";
            modifyChildDetailsInDatabaseToolStripMenuItem.Click += new System.EventHandler(this.modifyChildDetailsInDatabaseToolStripMenuItem_Click);
            // 
            // changeChildsMarksToolStripMenuItem
            // 
            changeChildsMarksToolStripMenuItem.Name = "changeChildsMarksToolStripMenuItem";
            changeChildsMarksToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            changeChildsMarksToolStripMenuItem.Text = "Change Childs Marks";
            changeChildsMarksToolStripMenuItem.Click += new System.EventHandler(this.changeChildsMarksToolStripMenuItem_Click);
            // 
            // assignSubjectsToAChidrenToolStripMenuItem
            // 
            assignSubjectsToAChidrenToolStripMenuItem.Name = "assignSubjectsToAChidrenToolStripMenuItem";
            assignSubjectsToAChidrenToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            assignSubjectsToAChidrenToolStripMenuItem.Text = "Assign subjects to children";
            assignSubjectsToAChidrenToolStripMenuItem.Click += new System.EventHandler(this.assignSubjectsToAChidrenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // exportProgramToMemoryStickToolStripMenuItem
            // 
            exportProgramToMemoryStickToolStripMenuItem.Name = "exportProgramToMemoryStickToolStripMenuItem";
            exportProgramToMemoryStickToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            exportProgramToMemoryStickToolStripMenuItem.Text = "Export Program to memory stick";
            exportProgramToMemoryStickToolStripMenuItem.Click += new System.EventHandler(this.exportProgramToMemoryStickToolStripMenuItem_Click);
            // 
            // addNewClassToolStripMenuItem
            // 
            addNewClassToolStripMenuItem.Name = "addNewClassToolStripMenuItem";
            addNewClassToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            addNewClassToolStripMenuItem.Text = "Add new class";
            addNewClassToolStripMenuItem.Click += new System.EventHandler(this.addNewClassToolStripMenuItem_Click);
            // 
            // replaceTheDatabaseToolStripMenuItem
            // 
            replaceTheDatabaseToolStripMenuItem.Name = "replaceTheDatabaseToolStripMenuItem";
            replaceTheDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            replaceTheDatabaseToolStripMenuItem.Text = "Replace the database";
            replaceTheDatabaseToolStripMenuItem.Click += new System.EventHandler(this.replaceTheDatabaseToolStripMenuItem_Click);
            // 
            // deleteDatabaseToolStripMenuItem
            // 
            deleteDatabaseToolStripMenuItem.Name = "deleteDatabaseToolStripMenuItem";
            deleteDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            deleteDatabaseToolStripMenuItem.Text = "Delete database";
            deleteDatabaseToolStripMenuItem.Click += new System.EventHandler(this.deleteDatabaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // changeSettingsToolStripMenuItem
            // 
            changeSettingsToolStripMenuItem.Name = "changeSettingsToolStripMenuItem";
            changeSettingsToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            changeSettingsToolStripMenuItem.Text = "Change Settings";
            changeSettingsToolStripMenuItem.Click += new System.EventHandler(this.changeSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(242, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // teacherToolStripMenuItem
            // 
            teacherToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            assessmentSheetsToolStripMenuItem,
            commentsToolStripMenuItem1,
            searchToolStripMenuItem,
            aNAReportsToolStripMenuItem,
            termPlannerAndPreparationToolStripMenuItem,
            toolStripSeparator5,
            renameSchoolGradesToolStripMenuItem,
            newYearSplitClasses,
            startANewYearToolStripMenuItem1,
            allocateNewYearClassesToolStripMenuItem,
            addChildrenUsingCsvFileToolStripMenuItem,
            modifySchoolSubjectsToolStripMenuItem,
            customiseMarkbookToolStripMenuItem,
            specialJuniorReportsToolStripMenuItem});
            teacherToolStripMenuItem.Name = "teacherToolStripMenuItem";
            teacherToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            teacherToolStripMenuItem.Text = "Teacher";
            // 
            // assessmentSheetsToolStripMenuItem
            // 
            assessmentSheetsToolStripMenuItem.Name = "assessmentSheetsToolStripMenuItem";
            assessmentSheetsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            assessmentSheetsToolStripMenuItem.Text = "Assessment Sheets";
            assessmentSheetsToolStripMenuItem.Click += new System.EventHandler(this.assessmentSheetsToolStripMenuItem_Click);
            // 
            // commentsToolStripMenuItem1
            // 
            commentsToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            viewCommentsToolStripMenuItem,
            editMasterCommentsToolStripMenuItem});
            commentsToolStripMenuItem1.Name = "commentsToolStripMenuItem1";
            commentsToolStripMenuItem1.Size = new System.Drawing.Size(231, 22);
            commentsToolStripMenuItem1.Text = "Comments";
            // 
            // viewCommentsToolStripMenuItem
            // 
            viewCommentsToolStripMenuItem.Name = "viewCommentsToolStripMenuItem";
            viewCommentsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            viewCommentsToolStripMenuItem.Text = "View Comments";
            viewCommentsToolStripMenuItem.Click += new System.EventHandler(this.viewCommentsToolStripMenuItem_Click);
            // 
            // editMasterCommentsToolStripMenuItem
            // 
            editMasterCommentsToolStripMenuItem.Name = "editMasterCommentsToolStripMenuItem";
            editMasterCommentsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            editMasterCommentsToolStripMenuItem.Text = "Edit Master Comments";
            editMasterCommentsToolStripMenuItem.Click += new System.EventHandler(this.editMasterCommentsToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            searchToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            searchToolStripMenuItem.Text = "Search";
            searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // aNAReportsToolStripMenuItem
            // 
            aNAReportsToolStripMenuItem.Name = "aNAReportsToolStripMenuItem";
            aNAReportsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            aNAReportsToolStripMenuItem.Text = "ANA Reports";
            aNAReportsToolStripMenuItem.Click += new System.EventHandler(this.aNAReportsToolStripMenuItem_Click);
            // 
            // termPlannerAndPreparationToolStripMenuItem
            // 
            termPlannerAndPreparationToolStripMenuItem.Name = "termPlannerAndPreparationToolStripMenuItem";
            termPlannerAndPreparationToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            termPlannerAndPreparationToolStripMenuItem.Text = "Term Planner and Preparation";
            termPlannerAndPreparationToolStripMenuItem.Click += new System.EventHandler(this.termPlannerAndPreparationToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(228, 6);
            // 
            // renameSchoolGradesToolStripMenuItem
            // 
            renameSchoolGradesToolStripMenuItem.Name = "renameSchoolGradesToolStripMenuItem";
            renameSchoolGradesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            renameSchoolGradesToolStripMenuItem.Text = "Rename School Grades";
            renameSchoolGradesToolStripMenuItem.Click += new System.EventHandler(this.renameSchoolGradesToolStripMenuItem_Click);
            // 
            // newYearSplitClasses
            // 
            newYearSplitClasses.Name = "newYearSplitClasses";
            newYearSplitClasses.Size = new System.Drawing.Size(231, 22);
            newYearSplitClasses.Text = "New Year Split Classes";
            newYearSplitClasses.Click += new System.EventHandler(this.newYearSplitClasses_Click);
            // 
            // startANewYearToolStripMenuItem1
            // 
            startANewYearToolStripMenuItem1.Name = "startANewYearToolStripMenuItem1";
            startANewYearToolStripMenuItem1.Size = new System.Drawing.Size(231, 22);
            startANewYearToolStripMenuItem1.Text = "Start a new year";
            startANewYearToolStripMenuItem1.Click += new System.EventHandler(this.startANewYearToolStripMenuItem1_Click);
            // 
            // allocateNewYearClassesToolStripMenuItem
            // 
            allocateNewYearClassesToolStripMenuItem.Name = "allocateNewYearClassesToolStripMenuItem";
            allocateNewYearClassesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            allocateNewYearClassesToolStripMenuItem.Text = "Allocate new year classes";
            allocateNewYearClassesToolStripMenuItem.Click += new System.EventHandler(this.allocateNewYearClassesToolStripMenuItem_Click);
            // 
            // addChildrenUsingCsvFileToolStripMenuItem
            // 
            addChildrenUsingCsvFileToolStripMenuItem.Name = "addChildrenUsingCsvFileToolStripMenuItem";
            addChildrenUsingCsvFileToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            addChildrenUsingCsvFileToolStripMenuItem.Text = "Add children using csv file";
            addChildrenUsingCsvFileToolStripMenuItem.Click += new System.EventHandler(this.addChildrenUsingCsvFileToolStripMenuItem_Click);
            // 
            // modifySchoolSubjectsToolStripMenuItem
            // 
            modifySchoolSubjectsToolStripMenuItem.Name = "modifySchoolSubjectsToolStripMenuItem";
            modifySchoolSubjectsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            modifySchoolSubjectsToolStripMenuItem.Text = "Modify School Subjects";
            modifySchoolSubjectsToolStripMenuItem.Click += new System.EventHandler(this.modifySchoolSubjectsToolStripMenuItem_Click);
            // 
            // customiseMarkbookToolStripMenuItem
            // 
            customiseMarkbookToolStripMenuItem.Name = "customiseMarkbookToolStripMenuItem";
            customiseMarkbookToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            customiseMarkbookToolStripMenuItem.Text = "Customise Markbook";
            customiseMarkbookToolStripMenuItem.Click += new System.EventHandler(this.customiseMarkbookToolStripMenuItem_Click);
            // 
            // specialJuniorReportsToolStripMenuItem
            // 
            specialJuniorReportsToolStripMenuItem.Name = "specialJuniorReportsToolStripMenuItem";
            specialJuniorReportsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            specialJuniorReportsToolStripMenuItem.Text = "Special Junior Reports";
            specialJuniorReportsToolStripMenuItem.Click += new System.EventHandler(this.specialJuniorReportsToolStripMenuItem_Click);
            // 
            // listsToolStripMenuItem
            // 
            listsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            nameSurnameBirthdayToolStripMenuItem,
            birthdayBetweenDatesToolStripMenuItem,
            disabilityToolStripMenuItem,
            nonAchieversToolStripMenuItem,
            yearsInGradeAndPhaseToolStripMenuItem});
            listsToolStripMenuItem.Name = "listsToolStripMenuItem";
            listsToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            listsToolStripMenuItem.Text = "Lists";
            // 
            // nameSurnameBirthdayToolStripMenuItem
            // 
            nameSurnameBirthdayToolStripMenuItem.Name = "nameSurnameBirthdayToolStripMenuItem";
            nameSurnameBirthdayToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            nameSurnameBirthdayToolStripMenuItem.Text = "Name Surname Birthday";
            nameSurnameBirthdayToolStripMenuItem.Click += new System.EventHandler(this.nameSurnameBirthdayToolStripMenuItem_Click);
            // 
            // birthdayBetweenDatesToolStripMenuItem
            // 
            birthdayBetweenDatesToolStripMenuItem.Name = "birthdayBetweenDatesToolStripMenuItem";
            birthdayBetweenDatesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            birthdayBetweenDatesToolStripMenuItem.Text = "Birthdays between dates";
            birthdayBetweenDatesToolStripMenuItem.Click += new System.EventHandler(this.birthdayBetweenDatesToolStripMenuItem_Click);
            // 
            // disabilityToolStripMenuItem
            // 
            disabilityToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            editDisabilitiesToolStripMenuItem,
            disabilitiesByClassOrGradeToolStripMenuItem});
            disabilityToolStripMenuItem.Name = "disabilityToolStripMenuItem";
            disabilityToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            disabilityToolStripMenuItem.Text = "Disability";
            // 
            // editDisabilitiesToolStripMenuItem
            // 
            editDisabilitiesToolStripMenuItem.Name = "editDisabilitiesToolStripMenuItem";
            editDisabilitiesToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            editDisabilitiesToolStripMenuItem.Text = "Edit Disabilities";
            editDisabilitiesToolStripMenuItem.Click += new System.EventHandler(this.editDisabilitiesToolStripMenuItem_Click);
            // 
            // disabilitiesByClassOrGradeToolStripMenuItem
            // 
            disabilitiesByClassOrGradeToolStripMenuItem.Name = "disabilitiesByClassOrGradeToolStripMenuItem";
            disabilitiesByClassOrGradeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            disabilitiesByClassOrGradeToolStripMenuItem.Text = "Disabilities by class or grade";
            disabilitiesByClassOrGradeToolStripMenuItem.Click += new System.EventHandler(this.disabilitiesByClassOrGradeToolStripMenuItem_Click);
            // 
            // nonAchieversToolStripMenuItem
            // 
            nonAchieversToolStripMenuItem.Name = "nonAchieversToolStripMenuItem";
            nonAchieversToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            nonAchieversToolStripMenuItem.Text = "Non achievers";
            nonAchieversToolStripMenuItem.Click += new System.EventHandler(this.nonAchieversToolStripMenuItem_Click);
            // 
            // yearsInGradeAndPhaseToolStripMenuItem
            // 
            yearsInGradeAndPhaseToolStripMenuItem.Name = "yearsInGradeAndPhaseToolStripMenuItem";
            yearsInGradeAndPhaseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            yearsInGradeAndPhaseToolStripMenuItem.Text = "Years in Grade and Phase";
            yearsInGradeAndPhaseToolStripMenuItem.Click += new System.EventHandler(this.yearsInGradeAndPhaseToolStripMenuItem_Click);
            // 
            // hodToolStripMenuItem
            // 
            hodToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            markSchedulesToolStripMenuItem,
            printDepartmentSchedulesToolStripMenuItem,
            printReportsToolStripMenuItem,
            childrenInNeedOfSupportToolStripMenuItem1,
            masterSheetsToolStripMenuItem,
            grade9SBAAndExamSheetToolStripMenuItem,
            departmentalCMMDocumentsToolStripMenuItem,
            printBlueFilesToolStripMenuItem,
            controlTeachersInputToolStripMenuItem,
            buildNewClassListForNextYearToolStripMenuItem1,
            toolStripSeparator4,
            specialInstallsToolStripMenuItem,
            uploadDatabaseToServerToolStripMenuItem,
            manageWebpageDatabaseToolStripMenuItem,
            importMarksToolStripMenuItem});
            hodToolStripMenuItem.Name = "hodToolStripMenuItem";
            hodToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            hodToolStripMenuItem.Text = "Hod";
            hodToolStripMenuItem.Visible = false;
            // 
            // markSchedulesToolStripMenuItem
            // 
            markSchedulesToolStripMenuItem.Name = "markSchedulesToolStripMenuItem";
            markSchedulesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            markSchedulesToolStripMenuItem.Text = "Mark Schedules";
            markSchedulesToolStripMenuItem.Click += new System.EventHandler(this.markSchedulesToolStripMenuItem_Click);
            // 
            // printDepartmentSchedulesToolStripMenuItem
            // 
            printDepartmentSchedulesToolStripMenuItem.Name = "printDepartmentSchedulesToolStripMenuItem";
            printDepartmentSchedulesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            printDepartmentSchedulesToolStripMenuItem.Text = "Print Department Schedules";
            printDepartmentSchedulesToolStripMenuItem.Click += new System.EventHandler(this.printDepartmentSchedulesToolStripMenuItem_Click);
            // 
            // printReportsToolStripMenuItem
            // 
            printReportsToolStripMenuItem.Name = "printReportsToolStripMenuItem";
            printReportsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            printReportsToolStripMenuItem.Text = "Print Reports";
            printReportsToolStripMenuItem.Click += new System.EventHandler(this.printReportsToolStripMenuItem_Click);
            // 
            // childrenInNeedOfSupportToolStripMenuItem1
            // 
            childrenInNeedOfSupportToolStripMenuItem1.Name = "childrenInNeedOfSupportToolStripMenuItem1";
            childrenInNeedOfSupportToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            childrenInNeedOfSupportToolStripMenuItem1.Text = "Children in need of support";
            childrenInNeedOfSupportToolStripMenuItem1.Click += new System.EventHandler(this.childrenInNeedOfSupportToolStripMenuItem1_Click);
            // 
            // masterSheetsToolStripMenuItem
            // 
            masterSheetsToolStripMenuItem.Name = "masterSheetsToolStripMenuItem";
            masterSheetsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            masterSheetsToolStripMenuItem.Text = "Master Sheets ( LandaTra )";
            masterSheetsToolStripMenuItem.Click += new System.EventHandler(this.masterSheetsToolStripMenuItem_Click);
            // 
            // grade9SBAAndExamSheetToolStripMenuItem
            // 
            grade9SBAAndExamSheetToolStripMenuItem.Name = "grade9SBAAndExamSheetToolStripMenuItem";
            grade9SBAAndExamSheetToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            grade9SBAAndExamSheetToolStripMenuItem.Text = "Grade 9 - SBA and Exam Sheet";
            grade9SBAAndExamSheetToolStripMenuItem.Click += new System.EventHandler(this.grade9SBAAndExamSheetToolStripMenuItem_Click);
            // 
            // departmentalCMMDocumentsToolStripMenuItem
            // 
            departmentalCMMDocumentsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            subjectAveragesByGradeToolStripMenuItem,
            departmentSummaryStatisticsToolStripMenuItem});
            departmentalCMMDocumentsToolStripMenuItem.Name = "departmentalCMMDocumentsToolStripMenuItem";
            departmentalCMMDocumentsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            departmentalCMMDocumentsToolStripMenuItem.Text = "Departmental CMM documents";
            // 
            // subjectAveragesByGradeToolStripMenuItem
            // 
            subjectAveragesByGradeToolStripMenuItem.Name = "subjectAveragesByGradeToolStripMenuItem";
            subjectAveragesByGradeToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            subjectAveragesByGradeToolStripMenuItem.Text = "Subject averages by grade";
            subjectAveragesByGradeToolStripMenuItem.Click += new System.EventHandler(this.subjectAveragesByGradeToolStripMenuItem_Click);
            // 
            // departmentSummaryStatisticsToolStripMenuItem
            // 
            departmentSummaryStatisticsToolStripMenuItem.Name = "departmentSummaryStatisticsToolStripMenuItem";
            departmentSummaryStatisticsToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            departmentSummaryStatisticsToolStripMenuItem.Text = "Department Summary Statistics";
            departmentSummaryStatisticsToolStripMenuItem.Click += new System.EventHandler(this.departmentSummaryStatisticsToolStripMenuItem_Click);
            // 
            // printBlueFilesToolStripMenuItem
            // 
            printBlueFilesToolStripMenuItem.Name = "printBlueFilesToolStripMenuItem";
            printBlueFilesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            printBlueFilesToolStripMenuItem.Text = "Print Blue Files insert";
            printBlueFilesToolStripMenuItem.Click += new System.EventHandler(this.printBlueFilesToolStripMenuItem_Click);
            // 
            // controlTeachersInputToolStripMenuItem
            // 
            controlTeachersInputToolStripMenuItem.Name = "controlTeachersInputToolStripMenuItem";
            controlTeachersInputToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            controlTeachersInputToolStripMenuItem.Text = "Morgan Teachers Control";
            controlTeachersInputToolStripMenuItem.Click += new System.EventHandler(this.controlTeachersInputToolStripMenuItem_Click);
            // 
            // buildNewClassListForNextYearToolStripMenuItem1
            // 
            buildNewClassListForNextYearToolStripMenuItem1.Name = "buildNewClassListForNextYearToolStripMenuItem1";
            buildNewClassListForNextYearToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            buildNewClassListForNextYearToolStripMenuItem1.Text = "Build new class list for next year";
            buildNewClassListForNextYearToolStripMenuItem1.Click += new System.EventHandler(this.buildNewClassListForNextYearToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            // 
            // specialInstallsToolStripMenuItem
            // 
            specialInstallsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            importReportFilesToolStripMenuItem,
            updateReportDatabaseToolStripMenuItem});
            specialInstallsToolStripMenuItem.Name = "specialInstallsToolStripMenuItem";
            specialInstallsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            specialInstallsToolStripMenuItem.Text = "Special Installs";
            // 
            // importReportFilesToolStripMenuItem
            // 
            importReportFilesToolStripMenuItem.Name = "importReportFilesToolStripMenuItem";
            importReportFilesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            importReportFilesToolStripMenuItem.Text = "Import Report Files";
            importReportFilesToolStripMenuItem.Click += new System.EventHandler(this.importReportFilesToolStripMenuItem_Click);
            // 
            // updateReportDatabaseToolStripMenuItem
            // 
            updateReportDatabaseToolStripMenuItem.Name = "updateReportDatabaseToolStripMenuItem";
            updateReportDatabaseToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            updateReportDatabaseToolStripMenuItem.Text = "Update Report Database";
            updateReportDatabaseToolStripMenuItem.Click += new System.EventHandler(this.updateReportDatabaseToolStripMenuItem_Click);
            // 
            // uploadDatabaseToServerToolStripMenuItem
            // 
            uploadDatabaseToServerToolStripMenuItem.Name = "uploadDatabaseToServerToolStripMenuItem";
            uploadDatabaseToServerToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            uploadDatabaseToServerToolStripMenuItem.Text = "Upload database to server";
            uploadDatabaseToServerToolStripMenuItem.Click += new System.EventHandler(this.uploadDatabaseToServerToolStripMenuItem_Click);
            // 
            // manageWebpageDatabaseToolStripMenuItem
            // 
            manageWebpageDatabaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            uploadNamesToolStripMenuItem,
            uploadSettingsToolStripMenuItem,
            uploadSchoolPreferencesToolStripMenuItem});
            manageWebpageDatabaseToolStripMenuItem.Name = "manageWebpageDatabaseToolStripMenuItem";
            manageWebpageDatabaseToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            manageWebpageDatabaseToolStripMenuItem.Text = "Manage Webpage Database";
            // 
            // uploadNamesToolStripMenuItem
            // 
            uploadNamesToolStripMenuItem.Name = "uploadNamesToolStripMenuItem";
            uploadNamesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            uploadNamesToolStripMenuItem.Text = "Upload Names";
            uploadNamesToolStripMenuItem.Click += new System.EventHandler(this.uploadNamesToolStripMenuItem_Click);
            // 
            // uploadSettingsToolStripMenuItem
            // 
            uploadSettingsToolStripMenuItem.Name = "uploadSettingsToolStripMenuItem";
            uploadSettingsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            uploadSettingsToolStripMenuItem.Text = "Upload Settings";
            uploadSettingsToolStripMenuItem.Click += new System.EventHandler(this.uploadSettingsToolStripMenuItem_Click);
            // 
            // uploadSchoolPreferencesToolStripMenuItem
            // 
            uploadSchoolPreferencesToolStripMenuItem.Name = "uploadSchoolPreferencesToolStripMenuItem";
            uploadSchoolPreferencesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            uploadSchoolPreferencesToolStripMenuItem.Text = "Upload School Preferences";
            uploadSchoolPreferencesToolStripMenuItem.Click += new System.EventHandler(this.uploadSchoolPreferencesToolStripMenuItem_Click);
            // 
            // importMarksToolStripMenuItem
            // 
            importMarksToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            importFromMemoryStickToolStripMenuItem,
            importFromWebsiteToolStripMenuItem,
            importGeneralCommentsToolStripMenuItem});
            importMarksToolStripMenuItem.Name = "importMarksToolStripMenuItem";
            importMarksToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            importMarksToolStripMenuItem.Text = "Import Marks";
            // 
            // importFromMemoryStickToolStripMenuItem
            // 
            importFromMemoryStickToolStripMenuItem.Name = "importFromMemoryStickToolStripMenuItem";
            importFromMemoryStickToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importFromMemoryStickToolStripMenuItem.Text = "Import from Memory Stick";
            importFromMemoryStickToolStripMenuItem.Click += new System.EventHandler(this.importFromMemoryStickToolStripMenuItem_Click);
            // 
            // importFromWebsiteToolStripMenuItem
            // 
            importFromWebsiteToolStripMenuItem.Name = "importFromWebsiteToolStripMenuItem";
            importFromWebsiteToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importFromWebsiteToolStripMenuItem.Text = "Import from Website";
            importFromWebsiteToolStripMenuItem.Click += new System.EventHandler(this.importFromWebsiteToolStripMenuItem_Click);
            // 
            // importGeneralCommentsToolStripMenuItem
            // 
            importGeneralCommentsToolStripMenuItem.Name = "importGeneralCommentsToolStripMenuItem";
            importGeneralCommentsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importGeneralCommentsToolStripMenuItem.Text = "Import General Comments";
            importGeneralCommentsToolStripMenuItem.Click += new System.EventHandler(this.importGeneralCommentsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            registerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            howToRegisterToolStripMenuItem,
            registerEvbeTorToolStripMenuItem});
            registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            registerToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            registerToolStripMenuItem.Text = "Register";
            registerToolStripMenuItem.Visible = false;
            // 
            // howToRegisterToolStripMenuItem
            // 
            howToRegisterToolStripMenuItem.Name = "howToRegisterToolStripMenuItem";
            howToRegisterToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            howToRegisterToolStripMenuItem.Text = "How to register";
            howToRegisterToolStripMenuItem.Visible = false;
            // 
            // registerEvbeTorToolStripMenuItem
            // 
            registerEvbeTorToolStripMenuItem.Name = "registerEvbeTorToolStripMenuItem";
            registerEvbeTorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            registerEvbeTorToolStripMenuItem.Text = "Register EvbeTor";
            registerEvbeTorToolStripMenuItem.Click += new System.EventHandler(this.registerEvbeTorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            aboutToolStripMenuItem,
            readMoreToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            aboutToolStripMenuItem.Text = "About....";
            aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripStatusLabel1,
            toolStripStatusLabel2,
            toolStripStatusLabel3});
            statusStrip1.Location = new System.Drawing.Point(0, 442);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(684, 22);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.BorderStyle = Border3DStyle.Etched;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            toolStripStatusLabel1.Text = "   ";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.BorderStyle = Border3DStyle.Etched;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(13, 17);
            toolStripStatusLabel2.Text = "  ";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.Left;
            toolStripStatusLabel3.ImageAlign = ContentAlignment.MiddleRight;
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Overflow = ToolStripItemOverflow.Always;
            toolStripStatusLabel3.Padding = new Padding(10, 0, 5, 0);
            toolStripStatusLabel3.Size = new System.Drawing.Size(32, 17);
            toolStripStatusLabel3.Text = "  ";
            // 
            // pnlPlaceHolder
            // 
            pnlPlaceHolder.Dock = DockStyle.Fill;
            pnlPlaceHolder.Location = new System.Drawing.Point(0, 24);
            pnlPlaceHolder.Name = "pnlPlaceHolder";
            pnlPlaceHolder.Size = new System.Drawing.Size(684, 418);
            pnlPlaceHolder.TabIndex = 5;
            // 
            // readMoreToolStripMenuItem
            // 
            readMoreToolStripMenuItem.Name = "readMoreToolStripMenuItem";
            readMoreToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            readMoreToolStripMenuItem.Text = "Read more";
            readMoreToolStripMenuItem.Click += new System.EventHandler(readMoreToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 464);
            Controls.Add(pnlPlaceHolder);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EvbeTor";
            WindowState = FormWindowState.Maximized;
            Load += new System.EventHandler(frmMain_Load);
            FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        #region Login handling

        /// <summary>
        /// Runs once when the form first loads; if the login flow reports failure or cancellation
        /// the window closes before any screen is shown.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            
            // A false result from loginCheck covers a cancelled login dialog, a cancelled setup
            // choice and the "Try Login again" option.
            if (!loginCheck())
            {
                Close();
            }

        }

        /// <summary>
        /// Chooses between the normal login dialog and the startup-problem flow by whether
        /// Program.errorList holds any entries. The result is passed straight through: true keeps
        /// the form open, false makes frmMain_Load close it.
        /// </summary>
        public bool loginCheck()
        {
            if (Program.errorList.Count == 0)
            {
                
                if (loginGood())
                {
                    return true;
                }
                else
                {
                    return false; 
                }
            }
            else
            {
                // A non-empty error list skips the normal login dialog entirely, so the title text
                // and the Hod and Register menus are not set on this path.
                if (!loginWithErrors())
                {
                    return false;
                }
                return true;
            }

        }

        /// <summary>
        /// Sets the window title, then shows diaLogin. Cancelling returns false. On OK, only an HOD
        /// login with Program.password exactly equal to "Registered" (case-sensitive) goes through
        /// registerdLogin; every other OK goes through freeLogin. Both of these open the start
        /// screen.
        /// </summary>
        private bool loginGood()
        {
            this.Text = Program.school.schoolName +"  " + releaseDate + "   Version : " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            diaLogin dia = new diaLogin();
            if (dia.ShowDialog() == DialogResult.OK)
            {
                if (dia.hodLogin)
                {
                    if (Program.password.Equals("Registered"))
                    {
                        registerdLogin();
                    }
                    else
                    {
                        freeLogin();
                    }
                }
                else
                {

                    freeLogin();
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles startup when Program.errorList is not empty. The menu bar is hidden and
        /// diaLoginProblem asks how to recover. Its solutionInstruction is read whether the dialog
        /// returns OK or not, and that choice selects the branch below. A true result keeps the
        /// form open with the menu still hidden.
        /// </summary>
        private bool loginWithErrors()
        {

            string setupChoice = null;
            this.menuStrip1.Visible = false;
            this.WindowState = FormWindowState.Maximized;

            // Despite its name, this flag is the success result: it stays true unless a branch
            // sets it false, and false is returned as failure at the end.
            bool error = true;
            // we need to say where databse is
            diaLoginProblem dia = new diaLoginProblem();
            if (dia.ShowDialog() == DialogResult.OK)
            {
                setupChoice = dia.solutionInstruction;
            }
            else
            {

                setupChoice = dia.solutionInstruction;

            }
            // The chosen option text is written into status label 1 before the switch, so it stays
            // visible on whatever setup screen opens next.
            statusBarSetAutoTerm = setupChoice;
            // A C# string switch sends a null choice to default, so a dialog that leaves
            // solutionInstruction null also ends with false and the form closes.
            switch (setupChoice)
            {
                case "Manual Setup":
                    // Both setup branches replace Program.school with a new SchoolClass before
                    // asking for the school type, so the type is set on that new object.
                    // Cancelling the type dialog returns false.
                    Program.school = new SchoolClass("Demo School");
                    diaSchoolType dia1 = new diaSchoolType( );
                    if (dia1.ShowDialog() == DialogResult.OK)
                    {
                        Program.school.schoolType = dia1.getSchoolSelection;
                        // Manual setup opens the manual import screen with its first flag true;
                        // the File menu's Add new class opens the same screen with both flags
                        // false.
                        replaceScreen(new ManageDatabase.pnlImportManualAll( true,false));
                    }
                    else
                    {
                        error = false;
                    }
                    break;

                case "Auto Setup":
                    Program.school = new SchoolClass("Demo School");
                    diaSchoolType dia2 = new diaSchoolType();
                    if (dia2.ShowDialog() == DialogResult.OK)
                    {
                        Program.school.schoolType = dia2.getSchoolSelection;
                        replaceScreen(new ManageDatabase.pnlImportCSV(true));
                    }
                    else
                    {
                        error = false;
                    }
                    break;

                case "PreInstalled Setup":
                    // This branch always returns true and opens the pre-installed database import
                    // screen without asking for a school type.
                    replaceScreen(new ManageDatabase.pnlImportPreInstalledDB());
                    break;

                case "Restore Data":
                    // Restore Data recreates the required databases through ManageDBClass and
                    // returns true without opening a new screen, so mainPanel keeps whatever it
                    // held.
                    ManageDatabase.ManageDBClass man = new ManageDatabase.ManageDBClass();
                    man.createNecessaryDB();
                    break;

                case "Try Login again":

                    // Returning false here makes frmMain_Load close the form; no login dialog is
                    // reopened in this class.
                    error = false;
                    break;

                default:
                    return false;
            }
            if (!error)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Replacing screens with WPF or Windows Forms
        /// <summary>
        /// Shows one of two WPF pages inside an ElementHost docked into mainPanel and records the
        /// host's index in wpfInt. Page numbers other than 1 and 2 do nothing. Unlike
        /// replaceScreen, there is no unsaved-work check and Program.anaAnalysisFix is not reset.
        /// </summary>
        public static void replaceWithWPF(int pageNumber)
        {
            switch (pageNumber)
            {
                case 1:
                    // Page 1 removes whatever is showing: the existing WPF host by index, or the
                    // current Windows Forms screen by reference. currentControl is left pointing
                    // at the removed screen, which is harmless because wpfInt is no longer -1.
                    if (wpfInt > -1)
                    {
                        mainPanel.Controls.RemoveAt(wpfInt);
                    }
                    else
                    {
                        mainPanel.Controls.Remove(currentControl);
                    }
                    System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
                    host.Dock = DockStyle.Fill;
                    CalsaLin.WPFControls.UserControl1 wpf = new WPFControls.UserControl1();
                    host.Child = wpf;
                    mainPanel.Controls.Add(host);
                    // Example: mainPanel holds only the current screen at index 0; it is removed,
                    // the new host is added at index 0, and wpfInt becomes 0.
                    wpfInt = mainPanel.Controls.IndexOf(host);
                    break;
                case 2:
                    // Page 2 removes by wpfInt without checking it, so it expects a WPF page to be
                    // showing already, normally page 1.
                    mainPanel.Controls.RemoveAt(wpfInt);
                    System.Windows.Forms.Integration.ElementHost host2 = new System.Windows.Forms.Integration.ElementHost();
                    host2.Dock = DockStyle.Fill;
                    CalsaLin.WPFControls.UserControl2 wpf2 = new WPFControls.UserControl2();
                    host2.Child = wpf2;
                    mainPanel.Controls.Add(host2);
                    wpfInt = mainPanel.Controls.IndexOf(host2);
                    break;



            }




        }
        /// <summary>
        /// The common way to change screens; it is static so that other screens can call
        /// frmMain.replaceScreen. If the user declines to lose unsaved work the current screen
        /// stays. Otherwise the new control is docked to fill, added, the previous screen or WPF
        /// host is removed, and currentControl is updated.
        /// </summary>
        public static void replaceScreen(UserControl newControl)
        {
            // changeScreenCheck returns true at once when Program.isWorkSaved is true and
            // otherwise asks; only a No answer stops the switch.
            if (!changeScreenCheck())
            {
                return;
            }
            if (wpfInt > -1)
            {
                // Every screen switch clears Program.anaAnalysisFix, in both branches.
                Program.anaAnalysisFix = false;
                newControl.Dock = DockStyle.Fill;
                // The new control is added before the old one is removed. Adding appends at the
                // end, so the WPF host keeps its index. Example: host at 0, new control added at
                // 1, RemoveAt(0) removes the host and the new control moves to 0.
                mainPanel.Controls.Add(newControl);
                mainPanel.Controls.RemoveAt(wpfInt);
                currentControl = newControl;
                // Back to Windows Forms mode, so the next switch removes by currentControl again.
                wpfInt = -1;
            }
            else
            {
                Program.anaAnalysisFix = false;
                newControl.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(newControl);
                mainPanel.Controls.Remove(currentControl);
                currentControl = newControl;
            }


        }

        /// <summary>
        /// Puts a fresh pnlMaster start screen into mainPanel using the same add-then-remove steps
        /// as replaceScreen, but without the unsaved-work prompt. It is used after login and by the
        /// Assessment Sheets menu item.
        /// </summary>
        public static void returnPanel()
        {
            UserControl newControl;
            if (wpfInt > -1)
            {
                Program.anaAnalysisFix = false;
                newControl = new pnlMaster();
                newControl.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(newControl);
                mainPanel.Controls.RemoveAt(wpfInt);
                currentControl = newControl;
                wpfInt = -1;


            }
            else
            {
                Program.anaAnalysisFix = false;
                newControl = new pnlMaster();
                newControl.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(newControl);
                mainPanel.Controls.Remove(currentControl);
                currentControl = newControl;

            }
        }
        #endregion
        #region Toolstrip UI 

        /// <summary>
        /// HOD login on a registered copy. The Hod menu is shown only when Program.tempDumpStr1
        /// equals Program.schoolName exactly. In that case the work is marked saved, the status
        /// labels are filled from Program and the start screen is opened. Any mismatch goes through
        /// errorMessage1, which ends in freeLogin.
        /// </summary>
        private void registerdLogin()
        {
            if (Program.tempDumpStr1.Equals(Program.schoolName))
            {
                // Marking the work saved first means the start screen opens, and later switches
                // begin, without an unsaved-work prompt.
                Program.isWorkSaved = true;
                hodToolStripMenuItem.Visible = true;
                statusBarSetAutoTerm = Program.statusBarAutoTerm;
                statusBarSetLockedTerm = Program.statusBarLockedTerm;
                statusBarSetComment = Program.statusBarComment;

                // Open up start page

                returnPanel();
            }
            else
            {
                errorMessage1();
            }
        }

        /// <summary>
        /// Login without the Hod menu. It marks the work saved, copies the three status texts from
        /// Program into the labels and opens the start screen.
        /// </summary>
        private void freeLogin()
        {
            Program.isWorkSaved = true;
            statusBarSetAutoTerm = Program.statusBarAutoTerm;
            statusBarSetLockedTerm = Program.statusBarLockedTerm;
            statusBarSetComment = Program.statusBarComment;
            // Convert.ToBoolean only accepts the text "True" or "False" (any case, surrounding
            // spaces allowed) and throws FormatException for other text. When the value is false,
            // the Register menu is shown.
            if (!Convert.ToBoolean(Program.tempDumpStr))
            {
                registerToolStripMenuItem.Visible = true;
            }
            // open up common page

            returnPanel();
        }

        /// <summary>
        /// Applies the same saved flag, status texts and Register-menu rule as freeLogin, but
        /// leaves the current screen in place.
        /// </summary>
        public void initLogin()
        {
            Program.isWorkSaved = true;
            statusBarSetAutoTerm = Program.statusBarAutoTerm;
            statusBarSetLockedTerm = Program.statusBarLockedTerm;
            statusBarSetComment = Program.statusBarComment;
            if (!Convert.ToBoolean(Program.tempDumpStr))
            {
                registerToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Reports the school-name mismatch from registerdLogin with the support contact text, then
        /// continues as a free login, so the start screen still opens.
        /// </summary>
        public void errorMessage1()
        {
            MessageBox.Show("Database error." + "\n" + Program.techSupportContactDetails);
            freeLogin();
        }

        
        
        /// <summary>
        /// Each menu handler below builds a new screen instance on every click, so a screen never
        /// keeps state between visits; replaceScreen may still discard it if the user keeps unsaved
        /// work.
        /// </summary>
        private void addANewChildToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Add in add a child form using a panel.
            replaceScreen(new Maintenance.pnlAddNewChild());
        }

        private void deleteAChildFromDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new Maintenance.pnlDeleteChild());
        }

        private void undeleteAChildFromDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new Maintenance.pnlUndeleteChild());
        }

        private void modifyChildDetailsInDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new Maintenance.pnlChangeChildDetailsPad());
        }

        private void changeChildsMarksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new EditChildsMarks.EditChildsMarksPnlPad());
        }

        private void assignSubjectsToAChidrenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.AssignSubjectsPnlPad());
        }

        /// <summary>
        /// Finds an export folder on a USB drive, or asks for one, and passes the full path to
        /// frmMessageBox, which carries out the rest.
        /// </summary>
        private void exportProgramToMemoryStickToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string driveLetter = null;
            FindUSBPath Usb = new FindUSBPath(driveLetter);

            if (Usb.findDriveLetter())
            {
                // On this path the folder name is appended directly to usbDriveLetter with no
                // separator added here. The browse path below inserts a backslash itself.
                driveLetter = Usb.usbDriveLetter + "EvbeTor_Export";

            }
            else
            {
                string descriptionBrowserDialog = "Please select a folder from this list.";
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = descriptionBrowserDialog;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    driveLetter = (dialog.SelectedPath + "\\EvbeTor_Export");

                }
            }

            // The path stays null when no USB drive is found and the folder dialog is cancelled,
            // so nothing further happens.
            if (!String.IsNullOrEmpty(driveLetter))
            {
                frmMessageBox frmMessageBox1 = new frmMessageBox(driveLetter);
                frmMessageBox1.ShowDialog();
            }
        }

        /// <summary>
        /// After a Yes confirmation, closes the school and settings connections in that order
        /// before ReplaceDatabase swaps the files. A failure to close either connection is reported
        /// and nothing is replaced.
        /// </summary>
        private void replaceTheDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // this will replace the users database with a new computer generate one. The previpous one will be deleted

            if (MessageBox.Show("You are about to delete all the marks in this database\nand replace them all with the marks contained in the new database.\nThis cannot be reversed. Are you sure you want to do this??\n", "Warning, Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (UserControlMod.closeSchoolConnection())
                {
                    if (UserControlMod.closeSettingsConnection())
                    {
                        ReplaceDatabase repDatabase = new ReplaceDatabase();
                        // On success, Application.Exit returns to this method after closing the
                        // forms, so the two connections below are reopened in both outcomes.
                        if (repDatabase.goReplaceDatabase())
                        {
                            MessageBox.Show("The database has been successfully replaced.\nThe program cannot setup the database while you are using the program.\nThe application will shutdown so that it could be reinitialized.", "Successful replace of database");
                            Application.Exit();
                        }
                        UserControlMod.initializeSettingsConnection();
                        UserControlMod.initializeSchoolConnection();
                    }
                    else
                    {
                        MessageBox.Show("EvbeTor could not close the database connection.", "Database Error: Close Settings Database");
                    }
                }
                else
                {
                    MessageBox.Show("EvbeTor could not close the database connection", "Database Error: Close School Database");
                }
            }
        }

        /// <summary>
        /// Needs two OK confirmations, then closes the school, settings and work-schedule
        /// connections in turn before deleting. The application exits after the delete attempt
        /// whether it succeeds or fails.
        /// </summary>
        private void deleteDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("You are about to delete all the data in your database. All your data will be destroyed. Only do this if you have exported all the data to a memory stick." +
                    "The application will be shut down and you will have to restart andenter in all your information again. Are you really really sure that you want to destroy the entire database? ", "Be very careful....Caution !", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

                if (MessageBox.Show("Last chance. Are you really, really sure you want to destroy the entire database ???. ", "Are you really sure about this !", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    // delete database

                    if (UserControlMod.closeSchoolConnection())
                    {
                        if (UserControlMod.closeSettingsConnection())
                        {
                            // If the work-schedule connection cannot be closed, the delete is
                            // skipped and no message is shown.
                            if (UserControlMod.closeWorkScheduleConnection())
                            {


                                ReplaceDatabase repDatabase = new ReplaceDatabase();
                                if (repDatabase.deleteDatabases())
                                {


                                    MessageBox.Show(this, "Successful deletion of databases.\n\nThe application will now terminate so that you can start again.", "Success");
                                    Application.Exit();



                                }
                                else
                                {
                                    MessageBox.Show(this, "Could not delete the database.\nPlease check write protection.", "Database Error : Delete database");
                                    Application.Exit();

                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("EvbeTor could not close the database connection.", "Database Error: Close Settings Database");
                        }
                    }
                }
            }
        }

        private void addNewClassToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new ManageDatabase.pnlImportManualAll( false, false));
        }
        /// <summary>
        /// Opens the settings screen through the same unsaved-work check as every other screen
        /// switch.
        /// </summary>
        private void changeSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new Maintenance.pnlSettings());
        }

        /// <summary>
        /// Exits at once when the work is saved, and otherwise only after the user answers Yes to
        /// closeAppMessageBox. Application.Exit then raises FormClosing, which applies its own
        /// unsaved-work check.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (Program.isWorkSaved)
            {
                Application.Exit();

            }
            else
            {
                if (closeAppMessageBox())
                {
                    Application.Exit();
                }
            }
        }



        //<<<<<<<<<<<<<<<<<<< Teacher Menu >>>>>>>>>>>>>>>>>>

        private void assessmentSheetsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The start screen comes back through returnPanel, so this item, unlike the other menu
            // items, discards unsaved work without asking.
            returnPanel();
        }

        private void viewCommentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.CommentsPnlPad());
        }

        private void editMasterCommentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.CommentsModifyPnlPad());
        }

        private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new Search.pnlSearch());
        }

        private void aNAReportsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.AnaPnlPad());
        }

        private void termPlannerAndPreparationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new TermPlanner.TermPlannerPnlPadCus());
        }

        private void renameSchoolGradesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new RenameGrades.pnlRenameGradeList());
        }


        private void newYearSplitClasses_Click(object sender, System.EventArgs e)
        {
            // This item uses the field newYearSplitClasses directly; the year-change items after
            // it follow the Teacher menu order.
            replaceScreen(new LaunchPad.SplitClassesPnlPad());

        }

        /// <summary>
        /// Runs the year change-over directly, with no screen switch and no unsaved-work prompt.
        /// The message text comes from changeOverResult in both outcomes.
        /// </summary>
        private void startANewYearToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            ChangeOverNewYear.ChangeOverDB chg = new ChangeOverNewYear.ChangeOverDB();
            if (chg.ChangeDB())
            {
                // The new year's classes, for Allocate new year classes and every class list.
                new ManageDatabase.DataAccessSettings().setupDataAccessSettings();
                MessageBox.Show(chg.changeOverResult, "Successful change over database");
            }
            else
            {
                MessageBox.Show(chg.changeOverResult, "Could not change over the database.");
            }


        }

        private void allocateNewYearClassesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new ChangeOverNewYear.AllocateNewYearClasses());

        }

        private void addChildrenUsingCsvFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // This call passes an integer to pnlImportCSV, while Auto setup in loginWithErrors
            // passes a Boolean, so two different constructors are used.
            replaceScreen(new ManageDatabase.pnlImportCSV( 0));

        }

        private void modifySchoolSubjectsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new ModifySchoolSubject.ModifySchoolSubjects());
        }

        private void customiseMarkbookToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.CustomiseMarkbookPnlPad());
        }

        private void specialJuniorReportsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.CommentsSpecialJuniorPnlPad());
        }


        private void nameSurnameBirthdayToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.ListsPnlPad());

        }

        private void birthdayBetweenDatesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            replaceScreen(new BirthdayBetweenDates.SelectBirthdayBetweenDates());
        }

        private void editDisabilitiesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            replaceScreen(new Lists.EditDisability());
        }

        private void disabilitiesByClassOrGradeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.DisabilityPnlPad());
        }


        private void nonAchieversToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.ListNonAchievers());
        }

        private void yearsInGradeAndPhaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            replaceScreen(new LaunchPad.ListYearsInGradePhase());
        }


        //<<<<<<<<<<<<<<<<<<<<<<<<<< Hod Menu >>>>>>>>>>>>>>>>>>>>>>>>>
        private void markSchedulesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.DepartmentMarkschedulePnlPad());
        }

        private void printDepartmentSchedulesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.PrintMarkSchedulePnlPad());

        }

        private void printReportsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The print reports screen gets the literal "Class" as its constructor argument.
            replaceScreen(new LaunchPad.pnlPrintReportsPad("Class"));
        }

        private void childrenInNeedOfSupportToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.SupportMarksheetsPnlPad());
        }

        private void masterSheetsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.PrintMasterSheetsPnlPad());
        }

        private void grade9SBAAndExamSheetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.PrintGrade9SBAandExamSheet());
        }


        private void subjectAveragesByGradeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.CmmAveragesPnlPad());
        }

        private void departmentSummaryStatisticsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.SummaryStatisticsPnlPad());

        }

        private void printBlueFilesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // This will produce a pretty HOD departmental average sheet for the files.
            replaceScreen(new LaunchPad.PrintBlueFilesPnlPad());
        }

        private void controlTeachersInputToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new ControlEnterMarks.CheckControlEnter());
        }

        private void buildNewClassListForNextYearToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            replaceScreen(new LaunchPad.BuildNewClassListPnlPad());
        }


        private void importReportFilesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string driveLetter = "";
            FindUSBPath formerLeversPath = new FindUSBPath("ReportFiles");
            if (formerLeversPath.createUSBpath())
                driveLetter = formerLeversPath.usbSelectedDirectory;

            // A USB path that was found but does not exist on disk also falls back to the dialog.
            if (string.IsNullOrEmpty(driveLetter) || !Directory.Exists(driveLetter))
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = "Please locate the folder containing the reports";
                dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.ShowNewFolderButton = false;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    driveLetter = dialog.SelectedPath;


                }
            }


            if (!string.IsNullOrEmpty(driveLetter))
            {
                CopyDirectory copy = new CopyDirectory();
                string target = Path.Combine(Program.appDataPath, @"config\users");
                // Only files matching *.rdlc are copied. A false result from CopyDir shows no
                // message; a true result with zero files copied shows the "no reports" message.
                if (copy.CopyDir(driveLetter, target, "*.rdlc"))
                {
                    if (copy.filesCopied > 0)
                    {
                        MessageBox.Show("Successful import of reports");
                    }
                    else
                    {
                        MessageBox.Show("There were no reports to copy");

                    }
                }
                else
                {
                }



            }

        }

        /// <summary>
        /// Uses the same USB-then-dialog lookup as importReportFiles, but the dialog starts in the
        /// current directory. The chosen folder is passed to ProcessFile, and the text it returns
        /// is shown as the result.
        /// </summary>
        private void updateReportDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string driveLetter = "";
            FindUSBPath formerLeversPath = new FindUSBPath("ReportFiles");
            if (formerLeversPath.createUSBpath())
                driveLetter = formerLeversPath.usbSelectedDirectory;

            if (string.IsNullOrEmpty(driveLetter) || !Directory.Exists(driveLetter))
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = "Please locate the folder containing required files.";
                dialog.SelectedPath = Environment.CurrentDirectory;
                dialog.ShowNewFolderButton = false;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    driveLetter = dialog.SelectedPath;


                }
            }


            if (!string.IsNullOrEmpty(driveLetter))
            {
                PrivateMarksheetArray.ProcessFile p = new PrivateMarksheetArray.ProcessFile();

                MessageBox.Show(p.importProcessedFile(driveLetter));
            }
        }

        /// <summary>
        /// After AuthorizationPage returns OK, closes the school connection, uploads the database
        /// file, reopens the connection and shows a report built one line per step. The upload runs
        /// on the UI thread, so the wait cursor is the only sign of progress.
        /// </summary>
        private void uploadDatabaseToServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AuthorizationPage pg = new AuthorizationPage();
            if (pg.ShowDialog() == DialogResult.OK)
            {

                this.Cursor = Cursors.WaitCursor;
                string result = string.Empty;

                try
                {
                    // need to close then database connection. will be reinitialized after close.

                    if (UserControlMod.closeSchoolConnection())
                    {
                        result = result + " * Successful closing database connection." + Environment.NewLine;

                        string dbFile = Program.schoolDBName;
                        // dbPath and schoolDBName are joined by plain concatenation, so dbPath
                        // must already end with a path separator; the file name alone is the
                        // upload name.
                        string sourcePath = Program.dbPath + Program.schoolDBName;

                        MainServerClass main = new MainServerClass();
                        // An upload failure is only recorded in the report; the connection is
                        // still reopened afterwards.
                        if (main.UploadBinaryFile(dbFile, sourcePath))
                        {
                            result = result + " * Successful upload of the binary file to the server." + Environment.NewLine;
                        }
                        else
                        {
                            result = result + " * Unsuccessful attempt to upload the binary file to the server." + Environment.NewLine;
                        }

                        // reinitialization
                        if (!UserControlMod.initializeSchoolConnection())
                        {
                            // If the connection cannot be reopened the application exits, because
                            // no screen can use the school database without it.
                            MessageBox.Show("Could not initialize the database after it was shut down for the update. We will need to close the application and restart the database again. Sorry for the inconvenience.", "Database Error");
                            Application.Exit();
                        }
                        else
                        {
                            result = result + " * Successful reinitialization of the database." + Environment.NewLine;
                        }
                    }
                    else
                    {
                        result = result + " * Could not close the connection to the database. It is being used by another programme. You may need to shutdown the programme, check that there are no other connections open to the databasse and try again." + Environment.NewLine;
                    }
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(result);
                }
                catch (Exception ex)
                {

                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Please check your connection to the internet. Connection terminated." + Environment.NewLine + ex.Message);
                    Application.Exit();
                }
            }

        }

        /// <summary>
        /// Uploads every child's details after AuthorizationPage returns OK. On failure, the
        /// uploader's errorStr is appended to the message. The cursor is reset in both branches
        /// before the message box is shown.
        /// </summary>
        private void uploadNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            AuthorizationPage pg = new AuthorizationPage("Please be patient, this will take a about five minutes. All the children's details for the whole school are going to be uploaded to the server.");
            if (pg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Models.UploadDownload.UploadDBNames names = new Models.UploadDownload.UploadDBNames();
                if (names.uploadAllNames())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Uploaded all names to the database");
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Could not upload to the database" + Environment.NewLine + names.errorStr);
                }

            }
        }

        /// <summary>
        /// Same pattern as uploadNames: authorise, wait cursor, one upload, and a message that
        /// includes errorStr when the upload fails.
        /// </summary>
        private void uploadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AuthorizationPage pg = new AuthorizationPage("Please be patient, this will some time. Settings are going to be transferred to the database.");
            if (pg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Models.UploadDownload.UploadDBSchoolSettings settings = new Models.UploadDownload.UploadDBSchoolSettings();
                if (settings.uploadAllSettings())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Uploaded all settings to the database");
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Could not upload to the database" + Environment.NewLine + settings.errorStr);
                }

            }


        }

        /// <summary>
        /// Runs five uploads in a fixed order: preferences, grade list, subject list, phase list
        /// and term list. Each one starts only if the previous succeeded. The first failure names
        /// the list that failed and stops the chain; uploads that already finished are not undone.
        /// </summary>
        private void uploadSchoolPreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AuthorizationPage pg = new AuthorizationPage("Please be patient, this will take some time. All school preferences are going to be transferred to the database.");
            if (pg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Models.UploadDownload.UploadDBSchoolPreferences pref = new Models.UploadDownload.UploadDBSchoolPreferences();
                if (pref.uploadAllSchoolPreferences())
                {
                    Models.UploadDownload.UploadDBGradeList gList = new Models.UploadDownload.UploadDBGradeList();
                    if (gList.uploadGradeList())
                    {
                        Models.UploadDownload.UploadDBSubjectList sList = new Models.UploadDownload.UploadDBSubjectList();
                        if (sList.uploadSubjectList())
                        {
                            Models.UploadDownload.UploadDBPhaseList pList = new Models.UploadDownload.UploadDBPhaseList();
                            if (pList.uploadPhaseList())
                            {
                                Models.UploadDownload.UploadDBTermList tList = new Models.UploadDownload.UploadDBTermList();
                                if (tList.uploadTermList())
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("Uploaded all school preferences to the database");
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("Could not upload the term list" + Environment.NewLine);

                                }

                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Could not upload the phase list" + Environment.NewLine);

                            }

                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("Could not upload to the subject list" + Environment.NewLine);

                        }

                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Could not upload to the grade list" + Environment.NewLine);

                    }


                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Could not upload to the database");
                }
            }
        }

        private void importFromMemoryStickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            replaceScreen(new LaunchPad.ImportMarkbookPnlPad());
        }

        /// <summary>
        /// The same import screen as the memory-stick item, built with true instead of the
        /// parameterless constructor.
        /// </summary>
        private void importFromWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            replaceScreen(new LaunchPad.ImportMarkbookPnlPad(true));
        }




        private void importGeneralCommentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            replaceScreen(new LaunchPad.ImportGeneralCommentsPnlPad());
        }





        //<<<<<<<<<<<<<<<<<<< Register and Help menus >>>>>>>>>>>>>>>>
        private void howToRegisterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows the registration dialog modally; its result is ignored, so nothing on this form
        /// changes afterwards.
        /// </summary>
        private void registerEvbeTorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            diaRegistration dia = new diaRegistration();
            dia.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Opens the in-app web browser screen through replaceScreen, so it is subject to the
        /// unsaved-work check like other screens.
        /// </summary>
        private void readMoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            replaceScreen(new WebBrowser.WebBrowser());
        }


        #endregion
        #region Statusbar

        /// <summary>
        /// Write-only setters for status labels 1 and 2. Login copies Program's status texts into
        /// them, and loginWithErrors puts the chosen setup option in label 1.
        /// </summary>
        public string statusBarSetAutoTerm { set { this.toolStripStatusLabel1.Text = value; } }
        public string statusBarSetLockedTerm { set { this.toolStripStatusLabel2.Text = value; } }
        /// <summary>
        /// The comment label is the only status label that can also be read back.
        /// </summary>
        public string statusBarSetComment { set { this.toolStripStatusLabel3.Text = value; } get { return this.toolStripStatusLabel3.Text; } }
        #endregion
        #region Help functions for controlling flow of traffic
        /// <summary>
        /// Asks whether to quit and lose unsaved work; true only for Yes. It is shared by the Exit
        /// menu item and FormClosing.
        /// </summary>
        private bool closeAppMessageBox()
        {
            if (MessageBox.Show("Hang on a sec. \nYour work has not been saved.\nWould you really like to exit and loose all your work?", "Eish!!!!... Quit Application Now?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {

                return true;
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// Static so that the static replaceScreen can call it. Saved work passes without a prompt;
        /// otherwise Yes allows the switch and No blocks it. Program.isWorkSaved is not changed
        /// here.
        /// </summary>
        private static bool changeScreenCheck()
        {
            if (Program.isWorkSaved)
            {
                return true;
            }
            else
            {
                if (MessageBox.Show("Umm.. Your work has not been saved.\nIf you close this screen you will loose all your work.Would you really like to loose all your work?", "Wow Cowboy... ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        #endregion
        #region Closing the app
        /// <summary>
        /// Covers the window close button, Close() from a failed login and Application.Exit.
        /// Closing is cancelled only when the work is unsaved and the user does not answer Yes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Program.isWorkSaved)
            {
                if (!closeAppMessageBox())
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
