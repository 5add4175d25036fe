/*
 * Holds the values for one child's printed school report in memory. It stores the identity details
 * passed to the constructor, four prefixed groups (t1, t2, t3, t6) of eleven string entries each,
 * in a plain, D and A variant, plus four pass entries, eleven subject names, a general comment and
 * a set of caption and legend texts. Every member is a string exposed through a public get/set
 * property backed by a private field. No member computes, converts or checks anything, so whatever
 * a caller stores is exactly what a reader gets back. The constructor fills only the four child
 * fields; every other data field stays null until a caller assigns it, while the caption fields
 * start with fixed English text that callers may overwrite.
 */
namespace CalsaLin.SchoolReports
{
    /// <summary>
    /// A mutable container with no methods apart from the constructor and the property accessors.
    /// The constructor takes exactly one child's details, but every property has a public setter,
    /// so those details can be reassigned later without any check.
    /// </summary>
    public class printClassNewSchoolReport
    {

        #region Attributes

        /// <summary>
        /// Backing fields for the constructor's four arguments. _ChildName and _ChildSurname start
        /// with a capital C while _childId does not, so a text search for one spelling will not
        /// find the others.
        /// </summary>
        private string _childId, _ChildName, _ChildSurname, _ChildBirthDate;
        /// <summary>
        /// The t1 group: eleven plain entries numbered 1 to 11. The next three lines repeat the
        /// same numbering for the t2, t3 and t6 prefixes, giving forty-four plain fields. With the
        /// D and A variants below, the class holds 132 such fields, all null until set.
        /// </summary>
        private string _t1m1, _t1m2, _t1m3, _t1m4, _t1m5, _t1m6, _t1m7, _t1m8, _t1m9, _t1m10, _t1m11;
        private string _t2m1, _t2m2, _t2m3, _t2m4, _t2m5, _t2m6, _t2m7, _t2m8, _t2m9, _t2m10, _t2m11;
        private string _t3m1, _t3m2, _t3m3, _t3m4, _t3m5, _t3m6, _t3m7, _t3m8, _t3m9, _t3m10, _t3m11;
        private string _t6m1, _t6m2, _t6m3, _t6m4, _t6m5, _t6m6, _t6m7, _t6m8, _t6m9, _t6m10, _t6m11;
        /// <summary>
        /// The D variant mirrors the plain fields name for name, so _t1m5D sits beside _t1m5.
        /// Nothing in the class links the two, and setting one leaves the other unchanged.
        /// </summary>
        private string _t1m1D, _t1m2D, _t1m3D, _t1m4D, _t1m5D, _t1m6D, _t1m7D, _t1m8D, _t1m9D, _t1m10D, _t1m11D;
        private string _t2m1D, _t2m2D, _t2m3D, _t2m4D, _t2m5D, _t2m6D, _t2m7D, _t2m8D, _t2m9D, _t2m10D, _t2m11D;
        private string _t3m1D, _t3m2D, _t3m3D, _t3m4D, _t3m5D, _t3m6D, _t3m7D, _t3m8D, _t3m9D, _t3m10D, _t3m11D;
        private string _t6m1D, _t6m2D, _t6m3D, _t6m4D, _t6m5D, _t6m6D, _t6m7D, _t6m8D, _t6m9D, _t6m10D, _t6m11D;
        /// <summary>
        /// The A variant follows the same prefix and number scheme as the plain and D fields. It is
        /// just as independent: each of these forty-four fields is read and written only through
        /// its own property.
        /// </summary>
        private string _t1m1A, _t1m2A, _t1m3A, _t1m4A, _t1m5A, _t1m6A, _t1m7A, _t1m8A, _t1m9A, _t1m10A, _t1m11A;
        private string _t2m1A, _t2m2A, _t2m3A, _t2m4A, _t2m5A, _t2m6A, _t2m7A, _t2m8A, _t2m9A, _t2m10A, _t2m11A;
        private string _t3m1A, _t3m2A, _t3m3A, _t3m4A, _t3m5A, _t3m6A, _t3m7A, _t3m8A, _t3m9A, _t3m10A, _t3m11A;
        private string _t6m1A, _t6m2A, _t6m3A, _t6m4A, _t6m5A, _t6m6A, _t6m7A, _t6m8A, _t6m9A, _t6m10A, _t6m11A;
        /// <summary>
        /// The pass entries use the same four prefixes as the grouped fields. There are eleven
        /// subject names, the same count as the entries per group, but the class never pairs
        /// subjectNameN with any numbered entry itself. The general comment is a single free-text
        /// value.
        /// </summary>
        private string _passT1, _passT2, _passT3, _passT6, _subjectName1, _subjectName2, _subjectName3,
                         _subjectName4, _subjectName5, _subjectName6, _subjectName7, _subjectName8, _subjectName9,
                         _subjectName10, _subjectName11, _generalComment;

        /// <summary>
        /// Caption fields get their default text through field initializers, which the language
        /// runs before the constructor body. A new instance therefore already has these captions
        /// while every data field above is still null.
        /// </summary>
        private string _rptName = "Name :";
        private string _rptSurname = "Surname :";
        private string _rptGrade = "Grade";
        private string _rptTerm = "Term";
        private string _rptLearningArea = "Learning Area";
        private string _rptTerm1 = "Term 1";
        private string _rptTerm2 = "Term 2";
        private string _rptTerm3 = "Term 3";
        private string _rptTerm4 = "Term 4";
        private string _rptPromoMark = "Prom Mark";
        private string _rptComments = "Comments";
        private string _rptCodeExplain = "Code Explanation";
        private string _rptTeacherComments = "General teachers comments";
        private string _rptTeacherSign = "Teacher Sign";
        private string _rptPrincipalSign = "Principal Sign";
        private string _rptParentSign = "Parents Sign";
        /// <summary>
        /// The absent-days caption carries its own underscore blank as part of the text, so
        /// printing it as is leaves room for a handwritten figure. Replacing it through the
        /// property drops that blank unless the new text includes one, and there is no separate
        /// field for the number of days.
        /// </summary>
        private string _rptDaysAbsent = "Days Absent : ___________";
        /// <summary>
        /// Legend lines for codes 1 to 7, each with a percentage band. As written, the bands run
        /// 0-29, then steps of ten from 30 to 79, then 80-100, so whole-number percentages from 0
        /// to 100 fall in exactly one band. For example, 65 lands in the band of code 5 and 29 in
        /// code 1. The class stores only the wording: nothing here turns a percentage into a code,
        /// so a caller that needs the code must apply the bands itself.
        /// </summary>
        private string _rptDeptCode1 = "1 = Not Achieved (0-29%)";
        private string _rptDeptCode2 = "2 = Elementary (30-39%)";
        private string _rptDeptCode3 = "3 = Moderate Achievement (40-49%)";
        private string _rptDeptCode4 = "4 = Adequate Achievement (50-59%)";
        private string _rptDeptCode5 = "5 = Substantial Achievement (60-69%)";
        private string _rptDeptCode6 = "6 = Meritorius Achievement (70-79%)";
        private string _rptDeptCode7 = "7 = Outstanding Achievement (80 - 100%)";

        #endregion

        #region Constructor

        /// <summary>
        /// Parameters come in the order id, surname, name, birth date, with surname ahead of name.
        /// Because all four are strings, a call that passes the first name first compiles and
        /// silently swaps the two. No argument is checked: null or empty values are stored as
        /// given.
        /// </summary>
        public printClassNewSchoolReport(string childId_in, string childSurname_in, string childName_in,string childBirthDate_in)
        {
            // Assigns through the public properties rather than the fields directly. The effect is
            // the same here because each setter only writes its backing field, but any logic later
            // added to a setter would also run during construction.
            childId = childId_in;
            childSurname = childSurname_in;
            childName = childName_in;
            childBirthDate = childBirthDate_in;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Every property from here to the end has the same shape. The getter returns the private
        /// field and the setter overwrites it, with no validation, trimming or change notification.
        /// Reading a property that was never set returns null, except for the rpt captions, which
        /// return their defaults.
        /// </summary>
        public string childId
        {
            get { return _childId; }
            set { _childId = value; }
        }

        /// <summary>
        /// Maps to _ChildName with a capital C; the property and field names differ only in the
        /// case of that letter.
        /// </summary>
        public string childName
        {
            get { return _ChildName; }
            set { _ChildName = value; }
        }

        /// <summary>
        /// Maps to _ChildSurname. Since the constructor takes surname before name, this property is
        /// filled from the second constructor argument, not the third.
        /// </summary>
        public string childSurname
        {
            get { return _ChildSurname; }
            set { _ChildSurname = value; }
        }

        /// <summary>
        /// The birth date is kept as a string, so no date format is enforced or parsed. The text
        /// comes back exactly as the constructor or a later caller supplied it, including null.
        /// </summary>
        public string childBirthDate
        {
            get { return _ChildBirthDate; }
            set { _ChildBirthDate = value; }
        }

        /// <summary>
        /// Start of the t1 properties. Values are strings, so a numeric value must be formatted by
        /// the caller before it is stored, and any text, including an empty string, is accepted
        /// without complaint.
        /// </summary>
        public string t1m1
        {
            get { return _t1m1; }
            set { _t1m1 = value; }
        }

        public string t1m2
        {
            get { return _t1m2; }
            set { _t1m2 = value; }
        }

        public string t1m3
        {
            get { return _t1m3; }
            set { _t1m3 = value; }
        }

        public string t1m4
        {
            get { return _t1m4; }
            set { _t1m4 = value; }
        }

        public string t1m5
        {
            get { return _t1m5; }
            set { _t1m5 = value; }
        }

        public string t1m6
        {
            get { return _t1m6; }
            set { _t1m6 = value; }
        }

        public string t1m7
        {
            get { return _t1m7; }
            set { _t1m7 = value; }
        }

        public string t1m8
        {
            get { return _t1m8; }
            set { _t1m8 = value; }
        }

        public string t1m9
        {
            get { return _t1m9; }
            set { _t1m9 = value; }
        }

        public string t1m10
        {
            get { return _t1m10; }
            set { _t1m10 = value; }
        }

        public string t1m11
        {
            get { return _t1m11; }
            set { _t1m11 = value; }
        }

        /// <summary>
        /// The t2 properties repeat the t1 pattern for their own eleven backing fields. Setting
        /// t2m3, for instance, writes only _t2m3 and leaves t1m3 and every D or A entry as they
        /// were.
        /// </summary>
        public string t2m1
        {
            get { return _t2m1; }
            set { _t2m1 = value; }
        }

        public string t2m2
        {
            get { return _t2m2; }
            set { _t2m2 = value; }
        }

        public string t2m3
        {
            get { return _t2m3; }
            set { _t2m3 = value; }
        }

        public string t2m4
        {
            get { return _t2m4; }
            set { _t2m4 = value; }
        }

        public string t2m5
        {
            get { return _t2m5; }
            set { _t2m5 = value; }
        }

        public string t2m6
        {
            get { return _t2m6; }
            set { _t2m6 = value; }
        }

        public string t2m7
        {
            get { return _t2m7; }
            set { _t2m7 = value; }
        }

        public string t2m8
        {
            get { return _t2m8; }
            set { _t2m8 = value; }
        }

        public string t2m9
        {
            get { return _t2m9; }
            set { _t2m9 = value; }
        }

        public string t2m10
        {
            get { return _t2m10; }
            set { _t2m10 = value; }
        }

        public string t2m11
        {
            get { return _t2m11; }
            set { _t2m11 = value; }
        }

        /// <summary>
        /// The t3 properties follow the same pattern with their own backing fields. As with the
        /// other groups, numbers 1 to 11 exist and there is no twelfth entry.
        /// </summary>
        public string t3m1
        {
            get { return _t3m1; }
            set { _t3m1 = value; }
        }

        public string t3m2
        {
            get { return _t3m2; }
            set { _t3m2 = value; }
        }

        public string t3m3
        {
            get { return _t3m3; }
            set { _t3m3 = value; }
        }

        public string t3m4
        {
            get { return _t3m4; }
            set { _t3m4 = value; }
        }

        public string t3m5
        {
            get { return _t3m5; }
            set { _t3m5 = value; }
        }

        public string t3m6
        {
            get { return _t3m6; }
            set { _t3m6 = value; }
        }

        public string t3m7
        {
            get { return _t3m7; }
            set { _t3m7 = value; }
        }

        public string t3m8
        {
            get { return _t3m8; }
            set { _t3m8 = value; }
        }

        public string t3m9
        {
            get { return _t3m9; }
            set { _t3m9 = value; }
        }

        public string t3m10
        {
            get { return _t3m10; }
            set { _t3m10 = value; }
        }

        public string t3m11
        {
            get { return _t3m11; }
            set { _t3m11 = value; }
        }

        /// <summary>
        /// The t6 properties come directly after t3, and the class has no t4 or t5 properties. Code
        /// that builds property names from a prefix number must use 1, 2, 3 and 6 rather than
        /// counting upward.
        /// </summary>
        public string t6m1
        {
            get { return _t6m1; }
            set { _t6m1 = value; }
        }

        public string t6m2
        {
            get { return _t6m2; }
            set { _t6m2 = value; }
        }

        public string t6m3
        {
            get { return _t6m3; }
            set { _t6m3 = value; }
        }

        public string t6m4
        {
            get { return _t6m4; }
            set { _t6m4 = value; }
        }

        public string t6m5
        {
            get { return _t6m5; }
            set { _t6m5 = value; }
        }

        public string t6m6
        {
            get { return _t6m6; }
            set { _t6m6 = value; }
        }

        public string t6m7
        {
            get { return _t6m7; }
            set { _t6m7 = value; }
        }

        public string t6m8
        {
            get { return _t6m8; }
            set { _t6m8 = value; }
        }

        public string t6m9
        {
            get { return _t6m9; }
            set { _t6m9 = value; }
        }

        public string t6m10
        {
            get { return _t6m10; }
            set { _t6m10 = value; }
        }

        public string t6m11
        {
            get { return _t6m11; }
            set { _t6m11 = value; }
        }

        /// <summary>
        /// Start of the D properties, in the same prefix order as the plain ones: t1, t2, t3, then
        /// t6. Each reads and writes only its own D field, so filling the plain entries leaves
        /// every D entry null.
        /// </summary>
        public string t1m1D
        {
            get { return _t1m1D; }
            set { _t1m1D = value; }
        }

        public string t1m2D
        {
            get { return _t1m2D; }
            set { _t1m2D = value; }
        }

        public string t1m3D
        {
            get { return _t1m3D; }
            set { _t1m3D = value; }
        }

        public string t1m4D
        {
            get { return _t1m4D; }
            set { _t1m4D = value; }
        }

        public string t1m5D
        {
            get { return _t1m5D; }
            set { _t1m5D = value; }
        }

        public string t1m6D
        {
            get { return _t1m6D; }
            set { _t1m6D = value; }
        }

        public string t1m7D
        {
            get { return _t1m7D; }
            set { _t1m7D = value; }
        }

        public string t1m8D
        {
            get { return _t1m8D; }
            set { _t1m8D = value; }
        }

        public string t1m9D
        {
            get { return _t1m9D; }
            set { _t1m9D = value; }
        }

        public string t1m10D
        {
            get { return _t1m10D; }
            set { _t1m10D = value; }
        }

        public string t1m11D
        {
            get { return _t1m11D; }
            set { _t1m11D = value; }
        }

        /// <summary>
        /// D properties for the t2 prefix, eleven of them, each bound to the field of the same name
        /// with a leading underscore.
        /// </summary>
        public string t2m1D
        {
            get { return _t2m1D; }
            set { _t2m1D = value; }
        }

        public string t2m2D
        {
            get { return _t2m2D; }
            set { _t2m2D = value; }
        }

        public string t2m3D
        {
            get { return _t2m3D; }
            set { _t2m3D = value; }
        }

        public string t2m4D
        {
            get { return _t2m4D; }
            set { _t2m4D = value; }
        }

        public string t2m5D
        {
            get { return _t2m5D; }
            set { _t2m5D = value; }
        }

        public string t2m6D
        {
            get { return _t2m6D; }
            set { _t2m6D = value; }
        }

        public string t2m7D
        {
            get { return _t2m7D; }
            set { _t2m7D = value; }
        }

        public string t2m8D
        {
            get { return _t2m8D; }
            set { _t2m8D = value; }
        }

        public string t2m9D
        {
            get { return _t2m9D; }
            set { _t2m9D = value; }
        }

        public string t2m10D
        {
            get { return _t2m10D; }
            set { _t2m10D = value; }
        }

        public string t2m11D
        {
            get { return _t2m11D; }
            set { _t2m11D = value; }
        }

        /// <summary>
        /// D properties for the t3 prefix; the pattern and independence match the t1 and t2 D
        /// properties.
        /// </summary>
        public string t3m1D
        {
            get { return _t3m1D; }
            set { _t3m1D = value; }
        }

        public string t3m2D
        {
            get { return _t3m2D; }
            set { _t3m2D = value; }
        }

        public string t3m3D
        {
            get { return _t3m3D; }
            set { _t3m3D = value; }
        }

        public string t3m4D
        {
            get { return _t3m4D; }
            set { _t3m4D = value; }
        }

        public string t3m5D
        {
            get { return _t3m5D; }
            set { _t3m5D = value; }
        }

        public string t3m6D
        {
            get { return _t3m6D; }
            set { _t3m6D = value; }
        }

        public string t3m7D
        {
            get { return _t3m7D; }
            set { _t3m7D = value; }
        }

        public string t3m8D
        {
            get { return _t3m8D; }
            set { _t3m8D = value; }
        }

        public string t3m9D
        {
            get { return _t3m9D; }
            set { _t3m9D = value; }
        }

        public string t3m10D
        {
            get { return _t3m10D; }
            set { _t3m10D = value; }
        }

        public string t3m11D
        {
            get { return _t3m11D; }
            set { _t3m11D = value; }
        }

        /// <summary>
        /// D properties for the t6 prefix, the last of the D variant. The next block starts the A
        /// variant, again at t1.
        /// </summary>
        public string t6m1D
        {
            get { return _t6m1D; }
            set { _t6m1D = value; }
        }

        public string t6m2D
        {
            get { return _t6m2D; }
            set { _t6m2D = value; }
        }

        public string t6m3D
        {
            get { return _t6m3D; }
            set { _t6m3D = value; }
        }

        public string t6m4D
        {
            get { return _t6m4D; }
            set { _t6m4D = value; }
        }

        public string t6m5D
        {
            get { return _t6m5D; }
            set { _t6m5D = value; }
        }

        public string t6m6D
        {
            get { return _t6m6D; }
            set { _t6m6D = value; }
        }

        public string t6m7D
        {
            get { return _t6m7D; }
            set { _t6m7D = value; }
        }

        public string t6m8D
        {
            get { return _t6m8D; }
            set { _t6m8D = value; }
        }

        public string t6m9D
        {
            get { return _t6m9D; }
            set { _t6m9D = value; }
        }

        public string t6m10D
        {
            get { return _t6m10D; }
            set { _t6m10D = value; }
        }

        public string t6m11D
        {
            get { return _t6m11D; }
            set { _t6m11D = value; }
        }

        /// <summary>
        /// Start of the A properties, in the same t1, t2, t3, t6 order. Like the D entries, they
        /// are separate strings with no link to the plain or D value of the same number.
        /// </summary>
        public string t1m1A
        {
            get { return _t1m1A; }
            set { _t1m1A = value; }
        }

        public string t1m2A
        {
            get { return _t1m2A; }
            set { _t1m2A = value; }
        }

        public string t1m3A
        {
            get { return _t1m3A; }
            set { _t1m3A = value; }
        }

        public string t1m4A
        {
            get { return _t1m4A; }
            set { _t1m4A = value; }
        }

        public string t1m5A
        {
            get { return _t1m5A; }
            set { _t1m5A = value; }
        }

        public string t1m6A
        {
            get { return _t1m6A; }
            set { _t1m6A = value; }
        }

        public string t1m7A
        {
            get { return _t1m7A; }
            set { _t1m7A = value; }
        }

        public string t1m8A
        {
            get { return _t1m8A; }
            set { _t1m8A = value; }
        }

        public string t1m9A
        {
            get { return _t1m9A; }
            set { _t1m9A = value; }
        }

        public string t1m10A
        {
            get { return _t1m10A; }
            set { _t1m10A = value; }
        }

        public string t1m11A
        {
            get { return _t1m11A; }
            set { _t1m11A = value; }
        }

        /// <summary>
        /// A properties for the t2 prefix, each bound to its own backing field and null until set.
        /// </summary>
        public string t2m1A
        {
            get { return _t2m1A; }
            set { _t2m1A = value; }
        }

        public string t2m2A
        {
            get { return _t2m2A; }
            set { _t2m2A = value; }
        }

        public string t2m3A
        {
            get { return _t2m3A; }
            set { _t2m3A = value; }
        }

        public string t2m4A
        {
            get { return _t2m4A; }
            set { _t2m4A = value; }
        }

        public string t2m5A
        {
            get { return _t2m5A; }
            set { _t2m5A = value; }
        }

        public string t2m6A
        {
            get { return _t2m6A; }
            set { _t2m6A = value; }
        }

        public string t2m7A
        {
            get { return _t2m7A; }
            set { _t2m7A = value; }
        }

        public string t2m8A
        {
            get { return _t2m8A; }
            set { _t2m8A = value; }
        }

        public string t2m9A
        {
            get { return _t2m9A; }
            set { _t2m9A = value; }
        }

        public string t2m10A
        {
            get { return _t2m10A; }
            set { _t2m10A = value; }
        }

        public string t2m11A
        {
            get { return _t2m11A; }
            set { _t2m11A = value; }
        }

        /// <summary>
        /// A properties for the t3 prefix, following the identical accessor pattern.
        /// </summary>
        public string t3m1A
        {
            get { return _t3m1A; }
            set { _t3m1A = value; }
        }

        public string t3m2A
        {
            get { return _t3m2A; }
            set { _t3m2A = value; }
        }

        public string t3m3A
        {
            get { return _t3m3A; }
            set { _t3m3A = value; }
        }

        public string t3m4A
        {
            get { return _t3m4A; }
            set { _t3m4A = value; }
        }

        public string t3m5A
        {
            get { return _t3m5A; }
            set { _t3m5A = value; }
        }

        public string t3m6A
        {
            get { return _t3m6A; }
            set { _t3m6A = value; }
        }

        public string t3m7A
        {
            get { return _t3m7A; }
            set { _t3m7A = value; }
        }

        public string t3m8A
        {
            get { return _t3m8A; }
            set { _t3m8A = value; }
        }

        public string t3m9A
        {
            get { return _t3m9A; }
            set { _t3m9A = value; }
        }

        public string t3m10A
        {
            get { return _t3m10A; }
            set { _t3m10A = value; }
        }

        public string t3m11A
        {
            get { return _t3m11A; }
            set { _t3m11A = value; }
        }

        /// <summary>
        /// A properties for the t6 prefix, the last block of numbered entries in the class.
        /// </summary>
        public string t6m1A
        {
            get { return _t6m1A; }
            set { _t6m1A = value; }
        }

        public string t6m2A
        {
            get { return _t6m2A; }
            set { _t6m2A = value; }
        }

        public string t6m3A
        {
            get { return _t6m3A; }
            set { _t6m3A = value; }
        }

        public string t6m4A
        {
            get { return _t6m4A; }
            set { _t6m4A = value; }
        }

        public string t6m5A
        {
            get { return _t6m5A; }
            set { _t6m5A = value; }
        }

        public string t6m6A
        {
            get { return _t6m6A; }
            set { _t6m6A = value; }
        }

        public string t6m7A
        {
            get { return _t6m7A; }
            set { _t6m7A = value; }
        }

        public string t6m8A
        {
            get { return _t6m8A; }
            set { _t6m8A = value; }
        }

        public string t6m9A
        {
            get { return _t6m9A; }
            set { _t6m9A = value; }
        }

        public string t6m10A
        {
            get { return _t6m10A; }
            set { _t6m10A = value; }
        }

        public string t6m11A
        {
            get { return _t6m11A; }
            set { _t6m11A = value; }
        }

        /// <summary>
        /// Four pass properties, one per prefix used by the numbered groups, named with a capital
        /// T. Each is a free string with no tie to the entries it sits beside.
        /// </summary>
        public string passT1
        {
            get { return _passT1; }
            set { _passT1 = value; }
        }

        public string passT2
        {
            get { return _passT2; }
            set { _passT2 = value; }
        }

        public string passT3
        {
            get { return _passT3; }
            set { _passT3 = value; }
        }

        public string passT6
        {
            get { return _passT6; }
            set { _passT6 = value; }
        }

        /// <summary>
        /// Eleven subject names, matching the numbers 1 to 11 that the grouped properties use. Any
        /// pairing by number is up to the caller; nothing here ties subjectName3 to t1m3 or to any
        /// other entry.
        /// </summary>
        public string subjectName1
        {
            get { return _subjectName1; }
            set { _subjectName1 = value; }
        }

        public string subjectName2
        {
            get { return _subjectName2; }
            set { _subjectName2 = value; }
        }

        public string subjectName3
        {
            get { return _subjectName3; }
            set { _subjectName3 = value; }
        }

        public string subjectName4
        {
            get { return _subjectName4; }
            set { _subjectName4 = value; }
        }

        public string subjectName5
        {
            get { return _subjectName5; }
            set { _subjectName5 = value; }
        }

        public string subjectName6
        {
            get { return _subjectName6; }
            set { _subjectName6 = value; }
        }

        public string subjectName7
        {
            get { return _subjectName7; }
            set { _subjectName7 = value; }
        }

        public string subjectName8
        {
            get { return _subjectName8; }
            set { _subjectName8 = value; }
        }

        public string subjectName9
        {
            get { return _subjectName9; }
            set { _subjectName9 = value; }
        }

        public string subjectName10
        {
            get { return _subjectName10; }
            set { _subjectName10 = value; }
        }

        public string subjectName11
        {
            get { return _subjectName11; }
            set { _subjectName11 = value; }
        }

        /// <summary>
        /// Free-text comment with no length limit or formatting applied; it stays null unless a
        /// caller sets it.
        /// </summary>
        public string generalComment
        {
            get { return _generalComment; }
            set { _generalComment = value; }
        }

        /// <summary>
        /// The caption properties start with their initializer text. These are instance fields, not
        /// static ones, so assigning a new value changes the caption only for this object, and
        /// other instances keep the defaults.
        /// </summary>
        public string rptName
        {
            get { return _rptName; }
            set { _rptName = value; }
        }

        public string rptSurname
        {
            get { return _rptSurname; }
            set { _rptSurname = value; }
        }

        public string rptGrade
        {
            get { return _rptGrade; }
            set { _rptGrade = value; }
        }

        public string rptTerm
        {
            get { return _rptTerm; }
            set { _rptTerm = value; }
        }

        public string rptLearningArea
        {
            get { return _rptLearningArea; }
            set { _rptLearningArea = value; }
        }

        /// <summary>
        /// Four term captions with fixed text. They are separate from the t1, t2, t3 and t6
        /// prefixes of the data properties, so the class does not match a caption to a group; a
        /// caller must line them up.
        /// </summary>
        public string rptTerm1
        {
            get { return _rptTerm1; }
            set { _rptTerm1 = value; }
        }

        public string rptTerm2
        {
            get { return _rptTerm2; }
            set { _rptTerm2 = value; }
        }

        public string rptTerm3
        {
            get { return _rptTerm3; }
            set { _rptTerm3 = value; }
        }

        public string rptTerm4
        {
            get { return _rptTerm4; }
            set { _rptTerm4 = value; }
        }

        /// <summary>
        /// Returns the initializer text unless overwritten; like every caption, it has no
        /// connection to any numbered entry.
        /// </summary>
        public string rptPromoMark
        {
            get { return _rptPromoMark; }
            set { _rptPromoMark = value; }
        }

        public string rptComments
        {
            get { return _rptComments; }
            set { _rptComments = value; }
        }

        public string rptCodeExplain
        {
            get { return _rptCodeExplain; }
            set { _rptCodeExplain = value; }
        }

        public string rptTeacherComments
        {
            get { return _rptTeacherComments; }
            set { _rptTeacherComments = value; }
        }

        /// <summary>
        /// The three signature captions hold only the label words. No signature or signer data is
        /// stored anywhere in the class.
        /// </summary>
        public string rptTeacherSign
        {
            get { return _rptTeacherSign; }
            set { _rptTeacherSign = value; }
        }

        public string rptPrincipalSign
        {
            get { return _rptPrincipalSign; }
            set { _rptPrincipalSign = value; }
        }

        public string rptParentSign
        {
            get { return _rptParentSign; }
            set { _rptParentSign = value; }
        }

        /// <summary>
        /// Returns the caption together with its underscore blank, as set in the field initializer,
        /// because the class keeps no separate absent-days value.
        /// </summary>
        public string rptDaysAbsent
        {
            get { return _rptDaysAbsent; }
            set { _rptDaysAbsent = value; }
        }

        /// <summary>
        /// Each legend line has its own property, so picking a line by code number needs a
        /// caller-side switch or list. For instance, code 1 must be mapped to rptDeptCode1, which
        /// by default returns the 0-29% line.
        /// </summary>
        public string rptDeptCode1
        {
            get { return _rptDeptCode1; }
            set { _rptDeptCode1 = value; }
        }

        public string rptDeptCode2
        {
            get { return _rptDeptCode2; }
            set { _rptDeptCode2 = value; }
        }

        public string rptDeptCode3
        {
            get { return _rptDeptCode3; }
            set { _rptDeptCode3 = value; }
        }

        public string rptDeptCode4
        {
            get { return _rptDeptCode4; }
            set { _rptDeptCode4 = value; }
        }

        public string rptDeptCode5
        {
            get { return _rptDeptCode5; }
            set { _rptDeptCode5 = value; }
        }

        public string rptDeptCode6
        {
            get { return _rptDeptCode6; }
            set { _rptDeptCode6 = value; }
        }

        /// <summary>
        /// The last legend line closes the range at 100. If any caption is overwritten, the
        /// coverage of 0 to 100 described above holds only as long as the new wording keeps the
        /// bands.
        /// </summary>
        public string rptDeptCode7
        {
            get { return _rptDeptCode7; }
            set { _rptDeptCode7 = value; }
        }


        #endregion
    }
}
