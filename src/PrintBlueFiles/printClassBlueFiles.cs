/*
 * Collects everything one child's report needs as plain string properties: identity, five groups
 * of 25 mark slots (prefixes t1, t2, t3, t4 and t6), an undecorated D companion for each mark
 * slot, 20 subject names, two families of 20 comments, and 24 captions with preset text. The
 * constructor reads the current phase name from Program.XPhase once and sets the private flag sen.
 * Every mark setter then consults sen to decide whether to store the value as given, or with a
 * percent sign and the text returned by CalsaLin.MainClass.UserControlMod.departmentCodes
 * appended. Callers construct the object first and may then assign slots in any order.
 */
using System;

namespace CalsaLin.PrintBlueFiles
{
    /// <summary>
    /// Apart from the constructor the class has only property accessors, so its whole behaviour is
    /// storing strings and, for the 125 mark slots, rewriting the assigned value at set time. No
    /// member validates, trims or parses its input. A data property that is never assigned returns
    /// null, while the caption properties return their preset text until they are replaced.
    /// </summary>
    public class printClassBlueFiles
    {
        //HOLDS VALUES
        private string _childId;
        /// <summary>
        /// These fields, together with _childId above, hold the child's identity. The constructor
        /// copies its arguments here unchanged and the matching properties can overwrite them
        /// later. No format is enforced, so the birth date is whatever string the caller passed.
        /// </summary>
        private string _ChildName;
        private string _ChildSurname;
        private string _ChildBirthDate;

        /// <summary>
        /// These are the 25 slots of the first mark group. When sen is true they never hold the raw
        /// input: the t1m setters store the decorated string instead, so a slot assigned "65" holds
        /// "65%  " followed by whatever departmentCodes("65") returns. When sen is false each field
        /// holds the assigned value verbatim.
        /// </summary>
        private string _t1m1;
        private string _t1m2;
        private string _t1m3;
        private string _t1m4;
        private string _t1m5;
        private string _t1m6;
        private string _t1m7;
        private string _t1m8;
        private string _t1m9;
        private string _t1m10;
        private string _t1m11;
        private string _t1m12;
        private string _t1m13;
        private string _t1m14;
        private string _t1m15;
        private string _t1m16;
        private string _t1m17;
        private string _t1m18;
        private string _t1m19;
        private string _t1m20;
        private string _t1m21;
        private string _t1m22;
        private string _t1m23;
        private string _t1m24;
        private string _t1m25;

        /// <summary>
        /// These are the 25 slots of the second mark group, filled only through the t2m properties.
        /// The same sen flag governs every group, and that flag is fixed once construction ends. So
        /// within one instance all assigned mark slots share one format, and a mix of decorated and
        /// raw marks cannot arise.
        /// </summary>
        private string _t2m1;
        private string _t2m2;
        private string _t2m3;
        private string _t2m4;
        private string _t2m5;
        private string _t2m6;
        private string _t2m7;
        private string _t2m8;
        private string _t2m9;
        private string _t2m10;
        private string _t2m11;
        private string _t2m12;
        private string _t2m13;
        private string _t2m14;
        private string _t2m15;
        private string _t2m16;
        private string _t2m17;
        private string _t2m18;
        private string _t2m19;
        private string _t2m20;
        private string _t2m21;
        private string _t2m22;
        private string _t2m23;
        private string _t2m24;
        private string _t2m25;


        /// <summary>
        /// These are the 25 slots of the third mark group. Like every mark field, each stays null
        /// until its property is assigned. The suffix is added only inside the setter, so a slot
        /// that is never assigned reads back as null rather than as "%  ".
        /// </summary>
        private string _t3m1;
        private string _t3m2;
        private string _t3m3;
        private string _t3m4;
        private string _t3m5;
        private string _t3m6;
        private string _t3m7;
        private string _t3m8;
        private string _t3m9;
        private string _t3m10;
        private string _t3m11;
        private string _t3m12;
        private string _t3m13;
        private string _t3m14;
        private string _t3m15;
        private string _t3m16;
        private string _t3m17;
        private string _t3m18;
        private string _t3m19;
        private string _t3m20;
        private string _t3m21;
        private string _t3m22;
        private string _t3m23;
        private string _t3m24;
        private string _t3m25;


        /// <summary>
        /// These are the 25 slots of the fourth mark group. Assigning a slot again replaces the
        /// stored string completely, because the setter starts from the new value each time.
        /// Assigning "55" and then "70" leaves only the decorated "70" text, with no trace of the
        /// first value.
        /// </summary>
        private string _t4m1;
        private string _t4m2;
        private string _t4m3;
        private string _t4m4;
        private string _t4m5;
        private string _t4m6;
        private string _t4m7;
        private string _t4m8;
        private string _t4m9;
        private string _t4m10;
        private string _t4m11;
        private string _t4m12;
        private string _t4m13;
        private string _t4m14;
        private string _t4m15;
        private string _t4m16;
        private string _t4m17;
        private string _t4m18;
        private string _t4m19;
        private string _t4m20;
        private string _t4m21;
        private string _t4m22;
        private string _t4m23;
        private string _t4m24;
        private string _t4m25;

        /// <summary>
        /// These 25 slots use the t6 prefix and are declared and handled exactly like the other
        /// four groups. The class itself gives this group no special treatment: the same setter
        /// pattern and the same sen check apply.
        /// </summary>
        private string _t6m1;
        private string _t6m2;
        private string _t6m3;
        private string _t6m4;
        private string _t6m5;
        private string _t6m6;
        private string _t6m7;
        private string _t6m8;
        private string _t6m9;
        private string _t6m10;
        private string _t6m11;
        private string _t6m12;
        private string _t6m13;
        private string _t6m14;
        private string _t6m15;
        private string _t6m16;
        private string _t6m17;
        private string _t6m18;
        private string _t6m19;
        private string _t6m20;
        private string _t6m21;
        private string _t6m22;
        private string _t6m23;
        private string _t6m24;
        private string _t6m25;

        /// <summary>
        /// These are the undecorated companion slots for the first mark group, one per mark slot.
        /// Their setters store the value as given whatever the phase. The two families are
        /// independent: assigning t1m3 does not touch t1m3D, and assigning t1m3D does not touch
        /// t1m3.
        /// </summary>
        private string _t1m1D;
        private string _t1m2D;
        private string _t1m3D;
        private string _t1m4D;
        private string _t1m5D;
        private string _t1m6D;
        private string _t1m7D;
        private string _t1m8D;
        private string _t1m9D;
        private string _t1m10D;
        private string _t1m11D;
        private string _t1m12D;
        private string _t1m13D;
        private string _t1m14D;
        private string _t1m15D;
        private string _t1m16D;
        private string _t1m17D;
        private string _t1m18D;
        private string _t1m19D;
        private string _t1m20D;
        private string _t1m21D;
        private string _t1m22D;
        private string _t1m23D;
        private string _t1m24D;
        private string _t1m25D;

        /// <summary>
        /// These are the undecorated companions for the second mark group, 25 slots of plain
        /// storage with no dependency on sen or on departmentCodes.
        /// </summary>
        private string _t2m1D;
        private string _t2m2D;
        private string _t2m3D;
        private string _t2m4D;
        private string _t2m5D;
        private string _t2m6D;
        private string _t2m7D;
        private string _t2m8D;
        private string _t2m9D;
        private string _t2m10D;
        private string _t2m11D;
        private string _t2m12D;
        private string _t2m13D;
        private string _t2m14D;
        private string _t2m15D;
        private string _t2m16D;
        private string _t2m17D;
        private string _t2m18D;
        private string _t2m19D;
        private string _t2m20D;
        private string _t2m21D;
        private string _t2m22D;
        private string _t2m23D;
        private string _t2m24D;
        private string _t2m25D;




        /// <summary>
        /// These are the undecorated companions for the third group. Their setters run nothing
        /// beyond the assignment, so unlike the t3m setters they never call into UserControlMod.
        /// </summary>
        private string _t3m1D;
        private string _t3m2D;
        private string _t3m3D;
        private string _t3m4D;
        private string _t3m5D;
        private string _t3m6D;
        private string _t3m7D;
        private string _t3m8D;
        private string _t3m9D;
        private string _t3m10D;
        private string _t3m11D;
        private string _t3m12D;
        private string _t3m13D;
        private string _t3m14D;
        private string _t3m15D;
        private string _t3m16D;
        private string _t3m17D;
        private string _t3m18D;
        private string _t3m19D;
        private string _t3m20D;
        private string _t3m21D;
        private string _t3m22D;
        private string _t3m23D;
        private string _t3m24D;
        private string _t3m25D;


        /// <summary>
        /// These are the undecorated companions for the fourth group. Each is null until assigned
        /// and is returned by its getter exactly as stored.
        /// </summary>
        private string _t4m1D;
        private string _t4m2D;
        private string _t4m3D;
        private string _t4m4D;
        private string _t4m5D;
        private string _t4m6D;
        private string _t4m7D;
        private string _t4m8D;
        private string _t4m9D;
        private string _t4m10D;
        private string _t4m11D;
        private string _t4m12D;
        private string _t4m13D;
        private string _t4m14D;
        private string _t4m15D;
        private string _t4m16D;
        private string _t4m17D;
        private string _t4m18D;
        private string _t4m19D;
        private string _t4m20D;
        private string _t4m21D;
        private string _t4m22D;
        private string _t4m23D;
        private string _t4m24D;
        private string _t4m25D;

        /// <summary>
        /// These are the undecorated companions for the t6 group, the last of the five D blocks.
        /// All 125 D slots follow the same plain get/set pattern.
        /// </summary>
        private string _t6m1D;
        private string _t6m2D;
        private string _t6m3D;
        private string _t6m4D;
        private string _t6m5D;
        private string _t6m6D;
        private string _t6m7D;
        private string _t6m8D;
        private string _t6m9D;
        private string _t6m10D;
        private string _t6m11D;
        private string _t6m12D;
        private string _t6m13D;
        private string _t6m14D;
        private string _t6m15D;
        private string _t6m16D;
        private string _t6m17D;
        private string _t6m18D;
        private string _t6m19D;
        private string _t6m20D;
        private string _t6m21D;
        private string _t6m22D;
        private string _t6m23D;
        private string _t6m24D;
        private string _t6m25D;

        /// <summary>
        /// These are twenty subject-name slots. Each mark group has 25 slots, but there are only 20
        /// names and 20 slots of each comment kind. Nothing in the class ties a name index to a
        /// mark index, so any pairing is left to the code that fills and reads them.
        /// </summary>
        private string _subjectName1;
        private string _subjectName2;
        private string _subjectName3;
        private string _subjectName4;
        private string _subjectName5;
        private string _subjectName6;
        private string _subjectName7;
        private string _subjectName8;
        private string _subjectName9;
        private string _subjectName10;
        private string _subjectName11;
        private string _subjectName12;
        private string _subjectName13;
        private string _subjectName14;
        private string _subjectName15;
        private string _subjectName16;
        private string _subjectName17;
        private string _subjectName18;
        private string _subjectName19;
        private string _subjectName20;
        /// <summary>
        /// These twenty commentN slots are stored verbatim with no phase check. They form a
        /// separate family from the comment1 to comment20 slots below, and this class sets up no
        /// link between the two.
        /// </summary>
        private string _commentN1;
        private string _commentN2;
        private string _commentN3;
        private string _commentN4;
        private string _commentN5;
        private string _commentN6;
        private string _commentN7;
        private string _commentN8;
        private string _commentN9;
        private string _commentN10;
        private string _commentN11;
        private string _commentN12;
        private string _commentN13;
        private string _commentN14;
        private string _commentN15;
        private string _commentN16;
        private string _commentN17;
        private string _commentN18;
        private string _commentN19;
        private string _commentN20;
        /// <summary>
        /// These twenty comment slots are plain storage like the commentN family and are null until
        /// assigned.
        /// </summary>
        private string _comment1;
        private string _comment2;
        private string _comment3;
        private string _comment4;
        private string _comment5;
        private string _comment6;
        private string _comment7;
        private string _comment8;
        private string _comment9;
        private string _comment10;
        private string _comment11;
        private string _comment12;
        private string _comment13;
        private string _comment14;
        private string _comment15;
        private string _comment16;
        private string _comment17;
        private string _comment18;
        private string _comment19;
        private string _comment20;

        /// <summary>
        /// The constructor sets this flag to false for the Foundation and Pre-primary phases and
        /// otherwise leaves it true. It is private, has no property, and no other member writes it,
        /// so its value is fixed for the life of the instance. A phase change in Program.XPhase
        /// after construction does not reach objects already built. Every mark setter reads the
        /// flag at the moment of assignment, and the stored strings keep whatever form it selected.
        /// </summary>
        private bool sen = true;

        /// <summary>
        /// These caption fields start with preset text, so unlike the data fields they are not null
        /// after construction and can be read without being set first. Each has a public setter, so
        /// one instance can be given different wording without affecting any other instance.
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
        /// This preset caption has a run of underscores after the colon instead of a number. No
        /// field in the class holds a value to fill it.
        /// </summary>
        private string _rptDaysAbsent = "Days Absent : ___________";
        /// <summary>
        /// These are seven legend lines, each pairing a code from 1 to 7 with a percentage band; as
        /// written, the bands run from 0-29% up to 80 - 100%. They are display text only. No member
        /// of this class reads them and nothing here passes them to departmentCodes, so editing one
        /// changes the legend wording without changing any mark suffix.
        /// </summary>
        private string _rptDeptCode1 = "1 = Not Achieved (0-29%)";
        private string _rptDeptCode2 = "2 = Elementary (30-39%)";
        private string _rptDeptCode3 = "3 = Moderate Achievement (40-49%)";
        private string _rptDeptCode4 = "4 = Adequate Achievement (50-59%)";
        private string _rptDeptCode5 = "5 = Substantial Achievement (60-69%)";
        private string _rptDeptCode6 = "6 = Meritorius Achievement (70-79%)";
        private string _rptDeptCode7 = "7 = Outstanding Achievement (80 - 100%)";

        ////CONSTRUCTOR CLASS
        public printClassBlueFiles(string childId_in, string childSurname_in, string childName_in, string childBirthDate_in)
        {
            // This decides the mark format once per instance. The phase name must equal one of the
            // two literals exactly; any other name leaves sen at its initial true, so marks get
            // the percent suffix. The check runs before the field copies, but only the mark
            // setters depend on it. Those setters cannot run until the constructor body finishes,
            // even when the caller uses an object initializer, so every mark assignment sees the
            // final flag.
            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
            {
                // For these two phases, mark setters store assigned values untouched. Assigning
                // "3" to any t-group slot leaves exactly "3", with no "%  " and no call to
                // departmentCodes.
                sen = false;
            }
            // The arguments are copied as given. The parameter order is id, surname, name, birth
            // date, so the second argument becomes the surname and the third the name. Swapping
            // them at a call site silently swaps what childName and childSurname return.
            _childId = childId_in;
                _ChildSurname = childSurname_in;
                _ChildName = childName_in;
                _ChildBirthDate = childBirthDate_in;
        }

        

       
        /// <summary>
        /// This is a plain accessor for the identifier supplied to the constructor. Reassigning it
        /// changes only this object and does not re-run the phase check.
        /// </summary>
        public string childId
        {
            get { return _childId; }
            set { _childId = value; }
        }

        /// <summary>
        /// Unless overwritten later, this returns the constructor's third argument.
        /// </summary>
        public string childName
        {
            get { return _ChildName; }
            set { _ChildName = value; }
        }

        /// <summary>
        /// Unless overwritten later, this returns the constructor's second argument.
        /// </summary>
        public string childSurname
        {
            get { return _ChildSurname; }
            set { _ChildSurname = value; }
        }

        /// <summary>
        /// The birth date is held as an unparsed string; no date conversion or validation happens
        /// on get or set.
        /// </summary>
        public string childBirthDate
        {
            get { return _ChildBirthDate; }
            set { _ChildBirthDate = value; }
        }

        /// <summary>
        /// This is mark slot 1 of the first group. For a sen-true instance the getter returns the
        /// stored form, which is not what was assigned. Reading it and assigning it back, even to
        /// this same property, appends a second suffix: "65" becomes "65%  X" and then "65%  X%
        /// Y", where X and Y are the strings departmentCodes returned for each input.
        /// </summary>
        public string t1m1
        {
            get { return _t1m1; }
            // The setter stores the raw value first and only then, if sen is true, reads the field
            // back to build the decorated string. This order means departmentCodes always receives
            // exactly the value just assigned, never an older or already decorated one.
            set { _t1m1 = value;
            // Worked example with sen true: assigning "72" passes "72" to departmentCodes and
            // stores "72" + "%  " + its result, where the separator is a percent sign and two
            // spaces. A null value concatenates as empty, so the stored text starts with "%  "
            // while departmentCodes still receives null; an empty string gives the same start,
            // with "" passed instead. If departmentCodes throws, the exception leaves the setter
            // with the raw value already stored.
            if (sen == true) { _t1m1 = _t1m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m1); }            }
        }
        /// <summary>
        /// Slot 2 works exactly like slot 1. Each t-group slot has its own field and its own copy
        /// of the decoration line, so changing the format means editing all 125 setters the same
        /// way.
        /// </summary>
        public string t1m2
        {
            get { return _t1m2; }
            set { _t1m2 = value;
            if (sen == true) { _t1m2 = _t1m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m2); }
            }
        }
        public string t1m3
        {
            get { return _t1m3; }
            set { _t1m3 = value;
            if (sen == true) { _t1m3 = _t1m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m3); }
            }
        }
        public string t1m4
        {
            get { return _t1m4; }
            set { _t1m4 = value;
            if (sen == true) { _t1m4 = _t1m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m4); }
            }
        }
        public string t1m5
        {
            get { return _t1m5; }
            set { _t1m5 = value;
            if (sen == true) { _t1m5 = _t1m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m5); }
            }
        }
        public string t1m6
        {
            get { return _t1m6; }
            set { _t1m6 = value;
            if (sen == true) { _t1m6 = _t1m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m6); }
            }
        }
        public string t1m7
        {
            get { return _t1m7; }
            set { _t1m7 = value;
            if (sen == true) { _t1m7 = _t1m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m7); }
            }
        }
        public string t1m8
        {
            get { return _t1m8; }
            set { _t1m8 = value;
            if (sen == true) { _t1m8 = _t1m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m8); }
            }
        }
        public string t1m9
        {
            get { return _t1m9; }
            set { _t1m9 = value;
            if (sen == true) { _t1m9 = _t1m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m9); }
            }
        }
        /// <summary>
        /// No check is made for a percent sign already present in the value. Assigning "80%" stores
        /// "80%%  " followed by departmentCodes("80%").
        /// </summary>
        public string t1m10
        {
            get { return _t1m10; }
            set { _t1m10 = value;
            if (sen == true) { _t1m10 = _t1m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m10); }
            }
        }
        public string t1m11
        {
            get { return _t1m11; }
            set { _t1m11 = value;
            if (sen == true) { _t1m11 = _t1m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m11); }
            }
        }
        public string t1m12
        {
            get { return _t1m12; }
            set { _t1m12 = value;
            if (sen == true) { _t1m12 = _t1m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m12); }
            }
        }
        public string t1m13
        {
            get { return _t1m13; }
            set { _t1m13 = value;
            if (sen == true) { _t1m13 = _t1m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m13); }
            }
        }
        public string t1m14
        {
            get { return _t1m14; }
            set { _t1m14 = value;
            if (sen == true) { _t1m14 = _t1m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m14); }
            }
        }
        public string t1m15
        {
            get { return _t1m15; }
            set { _t1m15 = value;
            if (sen == true) { _t1m15 = _t1m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m15); }
            }
        }
        public string t1m16
        {
            get { return _t1m16; }
            set { _t1m16 = value;
            if (sen == true) { _t1m16 = _t1m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m16); }
            }
        }
        public string t1m17
        {
            get { return _t1m17; }
            set { _t1m17 = value;
            if (sen == true) { _t1m17 = _t1m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m17); }
            }
        }
        public string t1m18
        {
            get { return _t1m18; }
            set { _t1m18 = value;
            if (sen == true) { _t1m18 = _t1m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m18); }
            }
        }
        public string t1m19
        {
            get { return _t1m19; }
            set { _t1m19 = value;
            if (sen == true) { _t1m19 = _t1m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m19); }
            }
        }
        /// <summary>
        /// Slot 20 is the highest number that also exists among the subjectName, commentN and
        /// comment slots. Slots 21 to 25 of every group have no numbered counterpart in those
        /// families.
        /// </summary>
        public string t1m20
        {
            get { return _t1m20; }
            set { _t1m20 = value;
            if (sen == true) { _t1m20 = _t1m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m20); }
           }
        }
        public string t1m21
        {
            get { return _t1m21; }
            set { _t1m21 = value;
            if (sen == true) { _t1m21 = _t1m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m21); }
            }
        }
        public string t1m22
        {
            get { return _t1m22; }
            set { _t1m22 = value;
            if (sen == true) { _t1m22 = _t1m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m22); }
            }
        }
        public string t1m23
        {
            get { return _t1m23; }
            set { _t1m23 = value;
            if (sen == true) { _t1m23 = _t1m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m23); }
            }
        }
        public string t1m24
        {
            get { return _t1m24; }
            set { _t1m24 = value;
            if (sen == true) { _t1m24 = _t1m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m24); }
            }
        }
        /// <summary>
        /// This is the last slot of the first group; numbering runs from 1 to 25 with no slot 0.
        /// </summary>
        public string t1m25
        {
            get { return _t1m25; }
            set { _t1m25 = value;
            if (sen == true) { _t1m25 = _t1m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m25); }
            }
        }

        /// <summary>
        /// This is the first slot of the second group. Apart from its backing field it matches
        /// t1m1, including the sen check, which is made at assignment time rather than at read
        /// time.
        /// </summary>
        public string t2m1
        {
            get { return _t2m1; }
            set { _t2m1 = value;
            if (sen == true) { _t2m1 = _t2m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m1); }
            }
        }
        public string t2m2
        {
            get { return _t2m2; }
            set { _t2m2 = value;
            if (sen == true) { _t2m2 = _t2m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m2); }
            }
        }
        public string t2m3
        {
            get { return _t2m3; }
            set { _t2m3 = value;
            if (sen == true) { _t2m3 = _t2m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m3); }
            }
        }
        public string t2m4
        {
            get { return _t2m4; }
            set { _t2m4 = value;
            if (sen == true) { _t2m4 = _t2m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m4); }
            }
        }
        public string t2m5
        {
            get { return _t2m5; }
            set { _t2m5 = value;
            if (sen == true) { _t2m5 = _t2m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m5); }
            }
        }
        public string t2m6
        {
            get { return _t2m6; }
            set { _t2m6 = value;
            if (sen == true) { _t2m6 = _t2m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m6); }
            }
        }
        public string t2m7
        {
            get { return _t2m7; }
            set { _t2m7 = value;
            if (sen == true) { _t2m7 = _t2m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m7); }
            }
        }
        public string t2m8
        {
            get { return _t2m8; }
            set { _t2m8 = value;
            if (sen == true) { _t2m8 = _t2m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m8); }
            }
        }
        public string t2m9
        {
            get { return _t2m9; }
            set { _t2m9 = value;
            if (sen == true) { _t2m9 = _t2m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m9); }
            }
        }
        /// <summary>
        /// Decoration happens once per assignment. Each set therefore pays for one departmentCodes
        /// call when sen is true, and each get only returns the field.
        /// </summary>
        public string t2m10
        {
            get { return _t2m10; }
            set { _t2m10 = value;
            if (sen == true) { _t2m10 = _t2m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m10); }
            }
        }
        public string t2m11
        {
            get { return _t2m11; }
            set { _t2m11 = value;
            if (sen == true) { _t2m11 = _t2m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m11); }
            }
        }
        public string t2m12
        {
            get { return _t2m12; }
            set { _t2m12 = value;
            if (sen == true) { _t2m12 = _t2m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m12); }
            }
        }
        public string t2m13
        {
            get { return _t2m13; }
            set { _t2m13 = value;
            if (sen == true) { _t2m13 = _t2m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m13); }
            }
        }
        public string t2m14
        {
            get { return _t2m14; }
            set { _t2m14 = value;
            if (sen == true) { _t2m14 = _t2m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m14); }
            }
        }
        public string t2m15
        {
            get { return _t2m15; }
            set { _t2m15 = value;
            if (sen == true) { _t2m15 = _t2m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m15); }
            }
        }
        public string t2m16
        {
            get { return _t2m16; }
            set { _t2m16 = value;
            if (sen == true) { _t2m16 = _t2m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m16); }
            }
        }
        public string t2m17
        {
            get { return _t2m17; }
            set { _t2m17 = value;
            if (sen == true) { _t2m17 = _t2m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m17); }
            }
        }
        public string t2m18
        {
            get { return _t2m18; }
            set { _t2m18 = value;
            if (sen == true) { _t2m18 = _t2m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m18); }
            }
        }
        public string t2m19
        {
            get { return _t2m19; }
            set { _t2m19 = value;
            if (sen == true) { _t2m19 = _t2m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m19); }
            }
        }
        public string t2m20
        {
            get { return _t2m20; }
            set { _t2m20 = value;
            if (sen == true) { _t2m20 = _t2m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m20); }
            }
        }
        public string t2m21
        {
            get { return _t2m21; }
            set { _t2m21 = value;
            if (sen == true) { _t2m21 = _t2m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m21); }
            }
        }
        public string t2m22
        {
            get { return _t2m22; }
            set { _t2m22 = value;
            if (sen == true) { _t2m22 = _t2m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m22); }
            }
        }
        public string t2m23
        {
            get { return _t2m23; }
            set { _t2m23 = value;
            if (sen == true) { _t2m23 = _t2m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m23); }
            }
        }
        public string t2m24
        {
            get { return _t2m24; }
            set { _t2m24 = value;
            if (sen == true) { _t2m24 = _t2m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m24); }
            }
        }
        public string t2m25
        {
            get { return _t2m25; }
            set { _t2m25 = value;
            if (sen == true) { _t2m25 = _t2m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m25); }
            }
        }

        /// <summary>
        /// In a Foundation or Pre-primary instance this returns the value exactly as assigned. The
        /// class never checks that a mark is numeric, so any text can be stored here.
        /// </summary>
        public string t3m1
        {
            get { return _t3m1; }
            set { _t3m1 = value;
            if (sen == true) { _t3m1 = _t3m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m1); }
            }
        }
        public string t3m2
        {
            get { return _t3m2; }
            set { _t3m2 = value;
            if (sen == true) { _t3m2 = _t3m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m2); }
            }
        }
        public string t3m3
        {
            get { return _t3m3; }
            set { _t3m3 = value;
            if (sen == true) { _t3m3 = _t3m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m3); }
            }
        }
        public string t3m4
        {
            get { return _t3m4; }
            set { _t3m4 = value;
            if (sen == true) { _t3m4 = _t3m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m4); }
            }
        }
        public string t3m5
        {
            get { return _t3m5; }
            set { _t3m5 = value;
            if (sen == true) { _t3m5 = _t3m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m5); }
            }
        }
        public string t3m6
        {
            get { return _t3m6; }
            set { _t3m6 = value;
            if (sen == true) { _t3m6 = _t3m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m6); }
            }
        }
        public string t3m7
        {
            get { return _t3m7; }
            set { _t3m7 = value;
            if (sen == true) { _t3m7 = _t3m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m7); }
            }
        }
        public string t3m8
        {
            get { return _t3m8; }
            set { _t3m8 = value;
            if (sen == true) { _t3m8 = _t3m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m8); }
            }
        }
        public string t3m9
        {
            get { return _t3m9; }
            set { _t3m9 = value;
            if (sen == true) { _t3m9 = _t3m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m9); }
            }
        }
        public string t3m10
        {
            get { return _t3m10; }
            set { _t3m10 = value;
            if (sen == true) { _t3m10 = _t3m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m10); }
            }
        }
        public string t3m11
        {
            get { return _t3m11; }
            set { _t3m11 = value;
            if (sen == true) { _t3m11 = _t3m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m11); }
            }
        }
        public string t3m12
        {
            get { return _t3m12; }
            set { _t3m12 = value;
            if (sen == true) { _t3m12 = _t3m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m12); }
            }
        }
        public string t3m13
        {
            get { return _t3m13; }
            set { _t3m13 = value;
            if (sen == true) { _t3m13 = _t3m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m13); }
            }
        }
        public string t3m14
        {
            get { return _t3m14; }
            set { _t3m14 = value;
            if (sen == true) { _t3m14 = _t3m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m14); }
            }
        }
        public string t3m15
        {
            get { return _t3m15; }
            set { _t3m15 = value;
            if (sen == true) { _t3m15 = _t3m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m15); }
            }
        }
        public string t3m16
        {
            get { return _t3m16; }
            set { _t3m16 = value;
            if (sen == true) { _t3m16 = _t3m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m16); }
            }
        }
        public string t3m17
        {
            get { return _t3m17; }
            set { _t3m17 = value;
            if (sen == true) { _t3m17 = _t3m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m17); }
            }
        }
        public string t3m18
        {
            get { return _t3m18; }
            set { _t3m18 = value;
            if (sen == true) { _t3m18 = _t3m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m18); }
            }
        }
        public string t3m19
        {
            get { return _t3m19; }
            set { _t3m19 = value;
            if (sen == true) { _t3m19 = _t3m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m19); }
            }
        }
        public string t3m20
        {
            get { return _t3m20; }
            set { _t3m20 = value;
            if (sen == true) { _t3m20 = _t3m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m20); }
            }
        }
        public string t3m21
        {
            get { return _t3m21; }
            set { _t3m21 = value;
            if (sen == true) { _t3m21 = _t3m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m21); }
            }
        }
        public string t3m22
        {
            get { return _t3m22; }
            set { _t3m22 = value;
            if (sen == true) { _t3m22 = _t3m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m22); }
            }
        }
        public string t3m23
        {
            get { return _t3m23; }
            set { _t3m23 = value;
            if (sen == true) { _t3m23 = _t3m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m23); }
            }
        }
        public string t3m24
        {
            get { return _t3m24; }
            set { _t3m24 = value;
            if (sen == true) { _t3m24 = _t3m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m24); }
            }
        }
        public string t3m25
        {
            get { return _t3m25; }
            set { _t3m25 = value;
            if (sen == true) { _t3m25 = _t3m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m25); }
            }
        }

        /// <summary>
        /// Whitespace is kept as given. Assigning " 60" stores " 60%  " plus the result of
        /// departmentCodes(" 60"), so any trimming must happen before the assignment.
        /// </summary>
        public string t4m1
        {
            get { return _t4m1; }
            set { _t4m1 = value;
            if (sen == true) { _t4m1 = _t4m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m1); }
            }
        }
        public string t4m2
        {
            get { return _t4m2; }
            set { _t4m2 = value;
            if (sen == true) { _t4m2 = _t4m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m2); }
            }
        }
        public string t4m3
        {
            get { return _t4m3; }
            set { _t4m3 = value;
            if (sen == true) { _t4m3 = _t4m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m3); }
            }
        }
        public string t4m4
        {
            get { return _t4m4; }
            set { _t4m4 = value;
            if (sen == true) { _t4m4 = _t4m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m4); }
            }
        }
        public string t4m5
        {
            get { return _t4m5; }
            set { _t4m5 = value;
            if (sen == true) { _t4m5 = _t4m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m5); }
            }
        }
        public string t4m6
        {
            get { return _t4m6; }
            set { _t4m6 = value;
            if (sen == true) { _t4m6 = _t4m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m6); }
            }
        }
        public string t4m7
        {
            get { return _t4m7; }
            set { _t4m7 = value;
            if (sen == true) { _t4m7 = _t4m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m7); }
            }
        }
        public string t4m8
        {
            get { return _t4m8; }
            set { _t4m8 = value;
            if (sen == true) { _t4m8 = _t4m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m8); }
            }
        }
        public string t4m9
        {
            get { return _t4m9; }
            set { _t4m9 = value;
            if (sen == true) { _t4m9 = _t4m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m9); }
            }
        }
        public string t4m10
        {
            get { return _t4m10; }
            set { _t4m10 = value;
            if (sen == true) { _t4m10 = _t4m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m10); }
            }
        }
        public string t4m11
        {
            get { return _t4m11; }
            set { _t4m11 = value;
            if (sen == true) { _t4m11 = _t4m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m11); }
            }
        }
        public string t4m12
        {
            get { return _t4m12; }
            set { _t4m12 = value;
            if (sen == true) { _t4m12 = _t4m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m12); }
            }
        }
        public string t4m13
        {
            get { return _t4m13; }
            set { _t4m13 = value;
            if (sen == true) { _t4m13 = _t4m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m13); }
            }
        }
        public string t4m14
        {
            get { return _t4m14; }
            set { _t4m14 = value;
            if (sen == true) { _t4m14 = _t4m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m14); }
            }
        }
        public string t4m15
        {
            get { return _t4m15; }
            set { _t4m15 = value;
            if (sen == true) { _t4m15 = _t4m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m15); }
            }
        }
        public string t4m16
        {
            get { return _t4m16; }
            set { _t4m16 = value;
            if (sen == true) { _t4m16 = _t4m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m16); }
            }
        }
        public string t4m17
        {
            get { return _t4m17; }
            set { _t4m17 = value;
            if (sen == true) { _t4m17 = _t4m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m17); }
            }
        }
        public string t4m18
        {
            get { return _t4m18; }
            set { _t4m18 = value;
            if (sen == true) { _t4m18 = _t4m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m18); }
            }
        }
        public string t4m19
        {
            get { return _t4m19; }
            set { _t4m19 = value;
            if (sen == true) { _t4m19 = _t4m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m19); }
            }
        }
        public string t4m20
        {
            get { return _t4m20; }
            set { _t4m20 = value;
            if (sen == true) { _t4m20 = _t4m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m20); }
            }
        }
        public string t4m21
        {
            get { return _t4m21; }
            set { _t4m21 = value;
            if (sen == true) { _t4m21 = _t4m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m21); }
            }
        }
        public string t4m22
        {
            get { return _t4m22; }
            set { _t4m22 = value;
            if (sen == true) { _t4m22 = _t4m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m22); }
            }
        }
        public string t4m23
        {
            get { return _t4m23; }
            set { _t4m23 = value;
            if (sen == true) { _t4m23 = _t4m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m23); }
            }
        }
        public string t4m24
        {
            get { return _t4m24; }
            set { _t4m24 = value;
            if (sen == true) { _t4m24 = _t4m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m24); }
            }
        }
        public string t4m25
        {
            get { return _t4m25; }
            set { _t4m25 = value;
            if (sen == true) { _t4m25 = _t4m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m25); }
            }
        }

        /// <summary>
        /// This is the first slot of the t6 group and is handled like slot 1 of every other group.
        /// Its companion is t6m1D, which is never decorated.
        /// </summary>
        public string t6m1
        {
            get { return _t6m1; }
            set { _t6m1 = value;
            if (sen == true) { _t6m1 = _t6m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m1); }
            }
        }
        public string t6m2
        {
            get { return _t6m2; }
            set { _t6m2 = value;
            if (sen == true) { _t6m2 = _t6m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m2); }
            }
        }
        public string t6m3
        {
            get { return _t6m3; }
            set { _t6m3 = value;
            if (sen == true) { _t6m3 = _t6m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m3); }
            }
        }
        public string t6m4
        {
            get { return _t6m4; }
            set { _t6m4 = value;
            if (sen == true) { _t6m4 = _t6m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m4); }
            }
        }
        public string t6m5
        {
            get { return _t6m5; }
            set { _t6m5 = value;
            if (sen == true) { _t6m5 = _t6m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m5); }
            }
        }
        public string t6m6
        {
            get { return _t6m6; }
            set { _t6m6 = value;
            if (sen == true) { _t6m6 = _t6m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m6); }
            }
        }
        public string t6m7
        {
            get { return _t6m7; }
            set { _t6m7 = value;
            if (sen == true) { _t6m7 = _t6m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m7); }
           }
        }
        public string t6m8
        {
            get { return _t6m8; }
            set { _t6m8 = value;
            if (sen == true) { _t6m8 = _t6m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m8); }
            }
        }
        public string t6m9
        {
            get { return _t6m9; }
            set { _t6m9 = value;
            if (sen == true) { _t6m9 = _t6m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m9); }
            }
        }
        public string t6m10
        {
            get { return _t6m10; }
            set { _t6m10 = value;
            if (sen == true) { _t6m10 = _t6m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m10); }
            }
        }
        public string t6m11
        {
            get { return _t6m11; }
            set { _t6m11 = value;
            if (sen == true) { _t6m11 = _t6m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m11); }
            }
        }
        public string t6m12
        {
            get { return _t6m12; }
            set { _t6m12 = value;
            if (sen == true) { _t6m12 = _t6m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m12); }
            }
        }
        public string t6m13
        {
            get { return _t6m13; }
            set { _t6m13 = value;
            if (sen == true) { _t6m13 = _t6m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m13); }
            }
        }
        public string t6m14
        {
            get { return _t6m14; }
            set { _t6m14 = value;
            if (sen == true) { _t6m14 = _t6m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m14); }
            }
        }
        public string t6m15
        {
            get { return _t6m15; }
            set { _t6m15 = value;
            if (sen == true) { _t6m15 = _t6m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m15); }
            }
        }
        public string t6m16
        {
            get { return _t6m16; }
            set { _t6m16 = value;
            if (sen == true) { _t6m16 = _t6m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m16); }
            }
        }
        public string t6m17
        {
            get { return _t6m17; }
            set { _t6m17 = value;
            if (sen == true) { _t6m17 = _t6m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m17); }
            }
        }
        public string t6m18
        {
            get { return _t6m18; }
            set { _t6m18 = value;
            if (sen == true) { _t6m18 = _t6m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m18); }
            }
        }
        public string t6m19
        {
            get { return _t6m19; }
            set { _t6m19 = value;
            if (sen == true) { _t6m19 = _t6m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m19); }
           }
        }
        public string t6m20
        {
            get { return _t6m20; }
            set { _t6m20 = value;
            if (sen == true) { _t6m20 = _t6m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m20); }
            }
        }
        public string t6m21
        {
            get { return _t6m21; }
            set { _t6m21 = value;
            if (sen == true) { _t6m21 = _t6m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m21); }
            }
        }
        public string t6m22
        {
            get { return _t6m22; }
            set { _t6m22 = value;
            if (sen == true) { _t6m22 = _t6m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m22); }
            }
        }
        public string t6m23
        {
            get { return _t6m23; }
            set { _t6m23 = value;
            if (sen == true) { _t6m23 = _t6m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m23); }
            }
        }
        public string t6m24
        {
            get { return _t6m24; }
            set { _t6m24 = value;
            if (sen == true) { _t6m24 = _t6m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m24); }
            }
        }

        /// <summary>
        /// This is the last of the 125 mark properties whose setters consult sen.
        /// </summary>
        public string t6m25
        {
            get { return _t6m25; }
            set { _t6m25 = value;
            if (sen == true) { _t6m25 = _t6m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m25); }
            }
        }
        

        /// <summary>
        /// This is the companion of t1m1. Assigning here never alters t1m1 and never calls
        /// departmentCodes, so the two can hold different content. In a sen-false instance a value
        /// assigned to both reads back the same from each; in a sen-true instance only the t1m1
        /// copy gains the suffix.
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
        public string t1m12D
        {
            get { return _t1m12D; }
            set { _t1m12D = value; }
        }
        public string t1m13D
        {
            get { return _t1m13D; }
            set { _t1m13D = value; }
        }
        public string t1m14D
        {
            get { return _t1m14D; }
            set { _t1m14D = value; }
        }
        public string t1m15D
        {
            get { return _t1m15D; }
            set { _t1m15D = value; }
        }
        public string t1m16D
        {
            get { return _t1m16D; }
            set { _t1m16D = value; }
        }
        public string t1m17D
        {
            get { return _t1m17D; }
            set { _t1m17D = value; }
        }
        public string t1m18D
        {
            get { return _t1m18D; }
            set { _t1m18D = value; }
        }
        public string t1m19D
        {
            get { return _t1m19D; }
            set { _t1m19D = value; }
        }
        public string t1m20D
        {
            get { return _t1m20D; }
            set { _t1m20D = value; }
        }
        public string t1m21D
        {
            get { return _t1m21D; }
            set { _t1m21D = value; }
        }
        public string t1m22D
        {
            get { return _t1m22D; }
            set { _t1m22D = value; }
        }
        public string t1m23D
        {
            get { return _t1m23D; }
            set { _t1m23D = value; }
        }
        public string t1m24D
        {
            get { return _t1m24D; }
            set { _t1m24D = value; }
        }
        public string t1m25D
        {
            get { return _t1m25D; }
            set { _t1m25D = value; }
        }

        /// <summary>
        /// This is the first companion slot of the second group: plain storage, null until set.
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
        public string t2m12D
        {
            get { return _t2m12D; }
            set { _t2m12D = value; }
        }
        public string t2m13D
        {
            get { return _t2m13D; }
            set { _t2m13D = value; }
        }
        public string t2m14D
        {
            get { return _t2m14D; }
            set { _t2m14D = value; }
        }
        public string t2m15D
        {
            get { return _t2m15D; }
            set { _t2m15D = value; }
        }
        public string t2m16D
        {
            get { return _t2m16D; }
            set { _t2m16D = value; }
        }
        public string t2m17D
        {
            get { return _t2m17D; }
            set { _t2m17D = value; }
        }
        public string t2m18D
        {
            get { return _t2m18D; }
            set { _t2m18D = value; }
        }
        public string t2m19D
        {
            get { return _t2m19D; }
            set { _t2m19D = value; }
        }
        public string t2m20D
        {
            get { return _t2m20D; }
            set { _t2m20D = value; }
        }
        public string t2m21D
        {
            get { return _t2m21D; }
            set { _t2m21D = value; }
        }
        public string t2m22D
        {
            get { return _t2m22D; }
            set { _t2m22D = value; }
        }
        public string t2m23D
        {
            get { return _t2m23D; }
            set { _t2m23D = value; }
        }
        public string t2m24D
        {
            get { return _t2m24D; }
            set { _t2m24D = value; }
        }
        public string t2m25D
        {
            get { return _t2m25D; }
            set { _t2m25D = value; }
        }


        /// <summary>
        /// This is the first companion slot of the third group; its getter returns exactly what was
        /// last assigned.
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
        public string t3m12D
        {
            get { return _t3m12D; }
            set { _t3m12D = value; }
        }
        public string t3m13D
        {
            get { return _t3m13D; }
            set { _t3m13D = value; }
        }
        public string t3m14D
        {
            get { return _t3m14D; }
            set { _t3m14D = value; }
        }
        public string t3m15D
        {
            get { return _t3m15D; }
            set { _t3m15D = value; }
        }
        public string t3m16D
        {
            get { return _t3m16D; }
            set { _t3m16D = value; }
        }
        public string t3m17D
        {
            get { return _t3m17D; }
            set { _t3m17D = value; }
        }
        public string t3m18D
        {
            get { return _t3m18D; }
            set { _t3m18D = value; }
        }
        public string t3m19D
        {
            get { return _t3m19D; }
            set { _t3m19D = value; }
        }
        public string t3m20D
        {
            get { return _t3m20D; }
            set { _t3m20D = value; }
        }
        public string t3m21D
        {
            get { return _t3m21D; }
            set { _t3m21D = value; }
        }
        public string t3m22D
        {
            get { return _t3m22D; }
            set { _t3m22D = value; }
        }
        public string t3m23D
        {
            get { return _t3m23D; }
            set { _t3m23D = value; }
        }
        public string t3m24D
        {
            get { return _t3m24D; }
            set { _t3m24D = value; }
        }

        public string t3m25D
        {
            get { return _t3m25D; }
            set { _t3m25D = value; }
        }


        /// <summary>
        /// This is the first companion slot of the fourth group. Its content does not depend on the
        /// phase, so the same assignment reads back identically in every phase.
        /// </summary>
        public string t4m1D
        {
            get { return _t4m1D; }
            set { _t4m1D = value; }
        }
        public string t4m2D
        {
            get { return _t4m2D; }
            set { _t4m2D = value; }
        }
        public string t4m3D
        {
            get { return _t4m3D; }
            set { _t4m3D = value; }
        }
        public string t4m4D
        {
            get { return _t4m4D; }
            set { _t4m4D = value; }
        }
        public string t4m5D
        {
            get { return _t4m5D; }
            set { _t4m5D = value; }
        }
        public string t4m6D
        {
            get { return _t4m6D; }
            set { _t4m6D = value; }
        }
        public string t4m7D
        {
            get { return _t4m7D; }
            set { _t4m7D = value; }
        }
        public string t4m8D
        {
            get { return _t4m8D; }
            set { _t4m8D = value; }
        }
        public string t4m9D
        {
            get { return _t4m9D; }
            set { _t4m9D = value; }
        }
        public string t4m10D
        {
            get { return _t4m10D; }
            set { _t4m10D = value; }
        }
        public string t4m11D
        {
            get { return _t4m11D; }
            set { _t4m11D = value; }
        }
        public string t4m12D
        {
            get { return _t4m12D; }
            set { _t4m12D = value; }
        }
        public string t4m13D
        {
            get { return _t4m13D; }
            set { _t4m13D = value; }
        }
        public string t4m14D
        {
            get { return _t4m14D; }
            set { _t4m14D = value; }
        }
        public string t4m15D
        {
            get { return _t4m15D; }
            set { _t4m15D = value; }
        }
        public string t4m16D
        {
            get { return _t4m16D; }
            set { _t4m16D = value; }
        }
        public string t4m17D
        {
            get { return _t4m17D; }
            set { _t4m17D = value; }
        }
        public string t4m18D
        {
            get { return _t4m18D; }
            set { _t4m18D = value; }
        }
        public string t4m19D
        {
            get { return _t4m19D; }
            set { _t4m19D = value; }
        }
        public string t4m20D
        {
            get { return _t4m20D; }
            set { _t4m20D = value; }
        }
        public string t4m21D
        {
            get { return _t4m21D; }
            set { _t4m21D = value; }
        }
        public string t4m22D
        {
            get { return _t4m22D; }
            set { _t4m22D = value; }
        }
        public string t4m23D
        {
            get { return _t4m23D; }
            set { _t4m23D = value; }
        }
        public string t4m24D
        {
            get { return _t4m24D; }
            set { _t4m24D = value; }
        }

        public string t4m25D
        {
            get { return _t4m25D; }
            set { _t4m25D = value; }
        }

        /// <summary>
        /// This is the first companion slot of the t6 group. Like every D slot, it keeps null,
        /// empty and whitespace values unchanged.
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
        public string t6m12D
        {
            get { return _t6m12D; }
            set { _t6m12D = value; }
        }
        public string t6m13D
        {
            get { return _t6m13D; }
            set { _t6m13D = value; }
        }
        public string t6m14D
        {
            get { return _t6m14D; }
            set { _t6m14D = value; }
        }
        public string t6m15D
        {
            get { return _t6m15D; }
            set { _t6m15D = value; }
        }
        public string t6m16D
        {
            get { return _t6m16D; }
            set { _t6m16D = value; }
        }
        public string t6m17D
        {
            get { return _t6m17D; }
            set { _t6m17D = value; }
        }
        public string t6m18D
        {
            get { return _t6m18D; }
            set { _t6m18D = value; }
        }
        public string t6m19D
        {
            get { return _t6m19D; }
            set { _t6m19D = value; }
        }
        public string t6m20D
        {
            get { return _t6m20D; }
            set { _t6m20D = value; }
        }
        public string t6m21D
        {
            get { return _t6m21D; }
            set { _t6m21D = value; }
        }
        public string t6m22D
        {
            get { return _t6m22D; }
            set { _t6m22D = value; }
        }
        public string t6m23D
        {
            get { return _t6m23D; }
            set { _t6m23D = value; }
        }
        public string t6m24D
        {
            get { return _t6m24D; }
            set { _t6m24D = value; }
        }
        /// <summary>
        /// This is the last of the 125 undecorated companion slots.
        /// </summary>
        public string t6m25D
        {
            get { return _t6m25D; }
            set { _t6m25D = value; }
        }

        /// <summary>
        /// This is the first of twenty subject-name slots, stored verbatim. A null name stays null
        /// rather than becoming an empty string.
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
        public string subjectName12
        {
            get { return _subjectName12; }
            set { _subjectName12 = value; }
        }
        public string subjectName13
        {
            get { return _subjectName13; }
            set { _subjectName13 = value; }
        }
        public string subjectName14
        {
            get { return _subjectName14; }
            set { _subjectName14 = value; }
        }
        public string subjectName15
        {
            get { return _subjectName15; }
            set { _subjectName15 = value; }
        }
        public string subjectName16
        {
            get { return _subjectName16; }
            set { _subjectName16 = value; }
        }
        public string subjectName17
        {
            get { return _subjectName17; }
            set { _subjectName17 = value; }
        }
        public string subjectName18
        {
            get { return _subjectName18; }
            set { _subjectName18 = value; }
        }
        public string subjectName19
        {
            get { return _subjectName19; }
            set { _subjectName19 = value; }
        }
        /// <summary>
        /// This is the last subject-name slot; there is no subjectName21.
        /// </summary>
        public string subjectName20
        {
            get { return _subjectName20; }
            set { _subjectName20 = value; }
        }
        /// <summary>
        /// This is the first of the twenty commentN slots. It is plain storage, and this class
        /// links it to neither subjectName1 nor comment1.
        /// </summary>
        public string commentN1
        {
            get { return _commentN1; }
            set { _commentN1 = value; }
        }
        public string commentN2
        {
            get { return _commentN2; }
            set { _commentN2 = value; }
        }
        public string commentN3
        {
            get { return _commentN3; }
            set { _commentN3 = value; }
        }
        public string commentN4
        {
            get { return _commentN4; }
            set { _commentN4 = value; }
        }
        public string commentN5
        {
            get { return _commentN5; }
            set { _commentN5 = value; }
        }
        public string commentN6
        {
            get { return _commentN6; }
            set { _commentN6 = value; }
        }
        public string commentN7
        {
            get { return _commentN7; }
            set { _commentN7 = value; }
        }
        public string commentN8
        {
            get { return _commentN8; }
            set { _commentN8 = value; }
        }
        public string commentN9
        {
            get { return _commentN9; }
            set { _commentN9 = value; }
        }
        public string commentN10
        {
            get { return _commentN10; }
            set { _commentN10 = value; }
        }
        public string commentN11
        {
            get { return _commentN11; }
            set { _commentN11 = value; }
        }
        public string commentN12
        {
            get { return _commentN12; }
            set { _commentN12 = value; }
        }
        public string commentN13
        {
            get { return _commentN13; }
            set { _commentN13 = value; }
        }
        public string commentN14
        {
            get { return _commentN14; }
            set { _commentN14 = value; }
        }
        public string commentN15
        {
            get { return _commentN15; }
            set { _commentN15 = value; }
        }
        public string commentN16
        {
            get { return _commentN16; }
            set { _commentN16 = value; }
        }
        public string commentN17
        {
            get { return _commentN17; }
            set { _commentN17 = value; }
        }
        public string commentN18
        {
            get { return _commentN18; }
            set { _commentN18 = value; }
        }
        public string commentN19
        {
            get { return _commentN19; }
            set { _commentN19 = value; }
        }
        public string commentN20
        {
            get { return _commentN20; }
            set { _commentN20 = value; }
        }
        /// <summary>
        /// This is the first of the twenty comment slots, assigned and read verbatim.
        /// </summary>
        public string comment1
        {
            get { return _comment1; }
            set { _comment1 = value; }
        }
        public string comment2
        {
            get { return _comment2; }
            set { _comment2 = value; }
        }
        public string comment3
        {
            get { return _comment3; }
            set { _comment3 = value; }
        }
        public string comment4
        {
            get { return _comment4; }
            set { _comment4 = value; }
        }
        public string comment5
        {
            get { return _comment5; }
            set { _comment5 = value; }
        }
        public string comment6
        {
            get { return _comment6; }
            set { _comment6 = value; }
        }
        public string comment7
        {
            get { return _comment7; }
            set { _comment7 = value; }
        }
        public string comment8
        {
            get { return _comment8; }
            set { _comment8 = value; }
        }
        public string comment9
        {
            get { return _comment9; }
            set { _comment9 = value; }
        }
        public string comment10
        {
            get { return _comment10; }
            set { _comment10 = value; }
        }
        public string comment11
        {
            get { return _comment11; }
            set { _comment11 = value; }
        }
        public string comment12
        {
            get { return _comment12; }
            set { _comment12 = value; }
        }
        public string comment13
        {
            get { return _comment13; }
            set { _comment13 = value; }
        }
        public string comment14
        {
            get { return _comment14; }
            set { _comment14 = value; }
        }
        public string comment15
        {
            get { return _comment15; }
            set { _comment15 = value; }
        }
        public string comment16
        {
            get { return _comment16; }
            set { _comment16 = value; }
        }
        public string comment17
        {
            get { return _comment17; }
            set { _comment17 = value; }
        }
        public string comment18
        {
            get { return _comment18; }
            set { _comment18 = value; }
        }
        public string comment19
        {
            get { return _comment19; }
            set { _comment19 = value; }
        }
        public string comment20
        {
            get { return _comment20; }
            set { _comment20 = value; }
        }

        /// <summary>
        /// Each caption getter returns the preset text until its setter replaces it. Assigning null
        /// makes the getter return null, because there is no fallback to the preset.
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
        /// <summary>
        /// The class holds no grade or term value of its own, only these caption texts.
        /// </summary>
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
        /// <summary>
        /// This caption is preset and can be replaced per instance.
        /// </summary>
        public string rptLearningArea
        {
            get { return _rptLearningArea; }
            set { _rptLearningArea = value; }
        }
        /// <summary>
        /// There are four term captions, each preset to its term number. Changing one affects
        /// neither the others nor any mark slot.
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
        /// This caption is preset to "Prom Mark". Like the others it belongs to this instance, so a
        /// change here reaches only this object.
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
        /// <summary>
        /// This caption is independent of every comment and commentN slot; changing it alters none
        /// of their content.
        /// </summary>
        public string rptTeacherComments
        {
            get { return _rptTeacherComments; }
            set { _rptTeacherComments = value; }
        }
        /// <summary>
        /// There are three signature captions. None has a matching data field, so the class holds
        /// only their label text.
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
        /// The getter returns the caption with its underscores. Replacing it with text that has no
        /// underscores removes the blank from the caption.
        /// </summary>
        public string rptDaysAbsent
        {
            get { return _rptDaysAbsent; }
            set { _rptDaysAbsent = value; }
        }

        /// <summary>
        /// This is the legend caption for code 1. The seven rptDeptCode properties are independent,
        /// so editing one band's text does not adjust the neighbouring bands to keep the ranges
        /// contiguous.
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
        /// This is the legend caption for code 7, the top band as written. Like the other six it is
        /// display text only, and nothing in this class derives it from departmentCodes or checks
        /// it against that method's results.
        /// </summary>
        public string rptDeptCode7
        {
            get { return _rptDeptCode7; }
            set { _rptDeptCode7 = value; }
        }

    }
}
