/*
 * Builds the schema of the settings store by sending 42 CREATE TABLE statements: one general
 * comment table, forty numbered subject comment tables and one final comment table, all with the
 * same six columns. Each statement is held as a string field. createNewSettingsTables passes them
 * one at a time, with the literal "Settings", to MainClass.UserControlMod.executeDBCommand. The
 * fields are only read here, so the class keeps no other state and an instance is ready as soon as
 * it is constructed. Tables are created in the order general, subjects 1 to 40, final, and nothing
 * here checks whether a table already exists before creating it.
 */
using System.Data.SqlServerCe;

namespace CalsaLin.ManageDatabase
{
	/// <summary>
	/// Each table's statement is a separate string, so any change to the shared column layout must
	/// be repeated in all 42 strings if the tables are to keep the same shape.
	/// </summary>
	class CreateSettingsDB
	{
	    // General SQL statement variable
		string createCommentsGeneralTable = "CREATE TABLE commentsGeneral (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// Template for every comment table. comment_id is an IDENTITY(1,1) primary key, so the
		/// first row inserted gets 1, the next gets 2, and inserts should not supply it. gradeNo,
		/// term_no and comment_percentage are 32-bit INTEGER columns. The field suffix is padded to
		/// three digits but the table name is not, so createCommentsTable001 creates
		/// commentsSubject1.
		/// </summary>
		string createCommentsTable001 = "CREATE TABLE commentsSubject1 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable002 = "CREATE TABLE commentsSubject2 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// language_int is a TINYINT, which in SQL Server Compact holds only 0 through 255, so a
		/// value such as 256 does not fit this column in any of the tables. comment is
		/// NVARCHAR(200), so a 201-character comment is too long for it.
		/// </summary>
		string createCommentsTable003 = "CREATE TABLE commentsSubject3 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable004 = "CREATE TABLE commentsSubject4 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable005 = "CREATE TABLE commentsSubject5 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable006 = "CREATE TABLE commentsSubject6 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable007 = "CREATE TABLE commentsSubject7 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable008 = "CREATE TABLE commentsSubject8 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable009 = "CREATE TABLE commentsSubject9 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// From here on the table name has two digits: createCommentsTable010 creates
		/// commentsSubject10. Code that builds these table names from a number must use the plain
		/// number, not the padded field suffix, or it will refer to a name such as
		/// commentsSubject010 that is never created.
		/// </summary>
		string createCommentsTable010 = "CREATE TABLE commentsSubject10 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable011 = "CREATE TABLE commentsSubject11 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable012 = "CREATE TABLE commentsSubject12 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable013 = "CREATE TABLE commentsSubject13 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable014 = "CREATE TABLE commentsSubject14 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable015 = "CREATE TABLE commentsSubject15 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable016 = "CREATE TABLE commentsSubject16 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable017 = "CREATE TABLE commentsSubject17 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable018 = "CREATE TABLE commentsSubject18 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable019 = "CREATE TABLE commentsSubject19 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// commentsSubject20 has the same columns as every other table here. Rows for any subject
		/// therefore share one layout and differ only in the table that holds them.
		/// </summary>
		string createCommentsTable020 = "CREATE TABLE commentsSubject20 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable021 = "CREATE TABLE commentsSubject21 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable022 = "CREATE TABLE commentsSubject22 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable023 = "CREATE TABLE commentsSubject23 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable024 = "CREATE TABLE commentsSubject24 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable025 = "CREATE TABLE commentsSubject25 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable026 = "CREATE TABLE commentsSubject26 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable027 = "CREATE TABLE commentsSubject27 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable028 = "CREATE TABLE commentsSubject28 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable029 = "CREATE TABLE commentsSubject29 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable030 = "CREATE TABLE commentsSubject30 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable031 = "CREATE TABLE commentsSubject31 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable032 = "CREATE TABLE commentsSubject32 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable033 = "CREATE TABLE commentsSubject33 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable034 = "CREATE TABLE commentsSubject34 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable035 = "CREATE TABLE commentsSubject35 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable036 = "CREATE TABLE commentsSubject36 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable037 = "CREATE TABLE commentsSubject37 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable038 = "CREATE TABLE commentsSubject38 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		string createCommentsTable039 = "CREATE TABLE commentsSubject39 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// commentsSubject40 is the highest-numbered subject table. A subject numbered 41 or above
		/// has no table in this schema, and adding one means adding both a new field and a matching
		/// call in createNewSettingsTables.
		/// </summary>
		string createCommentsTable040 = "CREATE TABLE commentsSubject40 (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";
		/// <summary>
		/// The last of the 42 statements. commentsFinal uses the same six columns as the general
		/// and subject tables, so the same row shape works against it.
		/// </summary>
		string createCommentsFinalTable = "CREATE TABLE commentsFinal (    comment_id                        int IDENTITY(1,1) PRIMARY KEY,    gradeNo                           INTEGER,    term_no                           INTEGER,    comment_percentage                INTEGER,    language_int                      TINYINT,    comment                           NVARCHAR(200))";

		#region Methods
		/// <summary>
		/// Sends every CREATE TABLE statement once, always with "Settings" as the second argument,
		/// and then returns true. The return value is fixed: no result of executeDBCommand is read,
		/// so true says nothing about what any single statement did. If a call throws, the
		/// exception leaves this method and the statements after it are not sent. A partial run
		/// then ends with the tables before that point requested and the rest not.
		/// </summary>
		public bool createNewSettingsTables()
		{
			// The general table is created first. Each statement is sent in its own call, so no
			// CREATE TABLE relies on another one running in the same batch.
			MainClass.UserControlMod.executeDBCommand(createCommentsGeneralTable, "Settings");
			// Subject tables follow in rising order, 1 to 40, matching the field order above. None
			// of the tables refers to another, so this order only decides which tables have been
			// requested if a run stops partway.
			MainClass.UserControlMod.executeDBCommand(createCommentsTable001, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable002, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable003, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable004, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable005, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable006, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable007, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable008, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable009, "Settings");
			// commentsSubject10. There is one call per table, so deleting a line here leaves that
			// table out of a new settings database even though its field still exists.
			MainClass.UserControlMod.executeDBCommand(createCommentsTable010, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable011, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable012, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable013, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable014, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable015, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable016, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable017, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable018, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable019, "Settings");
			// commentsSubject20. The numbered calls must stay one-to-one with the numbered fields.
			// Two calls with the same field would send the same CREATE TABLE twice, and a
			// duplicate table name is rejected by the engine.
			MainClass.UserControlMod.executeDBCommand(createCommentsTable020, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable021, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable022, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable023, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable024, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable025, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable026, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable027, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable028, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable029, "Settings");
			// commentsSubject30. Each call uses the same "Settings" argument as the others.
			// Changing it on one line alone would send that statement elsewhere from the rest,
			// leaving the schema split.
			MainClass.UserControlMod.executeDBCommand(createCommentsTable030, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable031, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable032, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable033, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable034, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable035, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable036, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable037, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable038, "Settings");
			MainClass.UserControlMod.executeDBCommand(createCommentsTable039, "Settings");
			// commentsSubject40, the last numbered table. Nothing else in this class creates it,
			// so this call must stay for as long as the schema is meant to have forty subject
			// tables.
			MainClass.UserControlMod.executeDBCommand(createCommentsTable040, "Settings");
			// commentsFinal is created last, after all forty subject tables and after the general
			// table.
			MainClass.UserControlMod.executeDBCommand(createCommentsFinalTable, "Settings");
			// true is returned whatever the calls did. Callers therefore cannot use it to tell
			// whether the tables were new, or whether a CREATE TABLE was turned down, for example
			// because a table with that name already existed.
			return true;

		}
		#endregion

		}
}
