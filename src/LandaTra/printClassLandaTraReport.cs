/*
 * Holds one child's report content as settable strings: identity and birth date, 25 mark slots and
 * 25 matching remark slots in each of five groups named t1 to t4 and t6, 20 subject names, two
 * separate sets of 20 comments, and caption texts that start with default wording. The constructor
 * reads the phase name from Program.XPhase once and sets a private flag from it. While that flag
 * is on, most mark setters store the assigned value followed by a percent sign, two spaces and
 * what UserControlMod.departmentCodes returns for that value. Apart from that decoration and the
 * joined full name, every member just stores and returns what it was given.
 */
using System;
using CalsaLin.MainClass;

namespace CalsaLin.LandaTra
{
    /// <summary>
    /// Every public member except childFullName is a string property over a private backing field.
    /// No member validates its input. Any mark, remark, subject name or comment that was never
    /// assigned reads back as null, while the caption members start with the text from their field
    /// initializers.
    /// </summary>
    public class printClassLandaTraReport
    {
        /// <summary>
        /// Program.XPhase and its phase name must be set before an instance is created, because the
        /// phase test runs here and never again for this object. The four arguments are stored
        /// without checks, so null, empty or oddly formed text is kept as given.
        /// </summary>
        public printClassLandaTraReport(string childId_in, string childSurname_in, string childName_in, string childBirthDate_in){
            // Both comparisons are exact and case-sensitive, so "foundation" or "Pre-Primary" does
            // not match and the flag stays on. Equals is called on the phase name itself, so that
            // name must not be null here, or the call throws a NullReferenceException.
            if (Program.XPhase.phaseName_str.Equals("Foundation")|| Program.XPhase.phaseName_str.Equals("Pre-primary")){
                // Clearing the flag here, before any setter can run, means every mark assigned to
                // this instance keeps its plain text. Any phase name other than the two matched
                // ones leaves the flag at its initial true.
                sen = false;
            }

            // The constructor writes the backing fields directly. Those same fields are exposed
            // through read-write properties, so a caller can still replace the id, names or birth
            // date after construction, and childFullName shows the change on its next read.
            _childId = childId_in;
            // The second argument is the surname and the third is the given name. Swapping them at
            // the call site would also swap their order inside childFullName.
            _ChildSurname = childSurname_in;
            _ChildName = childName_in;
            _ChildBirthDate = childBirthDate_in;
        }
        
        /// <summary>
        /// Identity fields for the child. Besides the constructor, only the four matching
        /// properties below write to them.
        /// </summary>
        private string _childId;
        private string _ChildName;
        private string _ChildSurname;
        private string _ChildBirthDate;

        /// <summary>
        /// Returns the id exactly as it was passed in. Nothing here checks it for uniqueness or
        /// format, so two instances may carry the same id.
        /// </summary>
        public String childId
        {
            get { return _childId; }
            set { _childId = value; }
        }
        public String childName
        {
            get { return _ChildName; }
            set { _ChildName = value; }
        }
        public String childSurname
        {
            get { return _ChildSurname; }
            set { _ChildSurname = value; }
        }
        /// <summary>
        /// Read-only and computed on every read: surname first, then one space, then the given
        /// name. For example, surname "X" and name "Y" give "X Y". C# string concatenation treats
        /// null as empty, so a null name gives "X ", and both null give a single space, never null.
        /// </summary>
        public String childFullName
        {
            get { return _ChildSurname +" "+ _ChildName; }
        }
        /// <summary>
        /// The birth date is kept as text and never parsed. No date format is enforced, and
        /// whatever was assigned is returned unchanged.
        /// </summary>
        public String childBirthDate
        {
            get { return _ChildBirthDate; }
            set { _ChildBirthDate = value; }
        }
        //**************************************************************
        //marks
        //**************************************************************
        //t1
        private String _t1m1;
        /// <summary>
        /// Backing fields of the t1 mark group, slots 1 to 25. Slots 1 to 10 only ever hold the
        /// value exactly as assigned. Slots 11 to 25 hold the decorated form whenever the flag was
        /// on at assignment time.
        /// </summary>
        private String _t1m2;
        private String _t1m3;
        private String _t1m4;
        private String _t1m5;
        private String _t1m6;
        private String _t1m7;
        private String _t1m8;
        private String _t1m9;
        private String _t1m10;
        private String _t1m11;
        private String _t1m12;
        private String _t1m13;
        private String _t1m14;
        private String _t1m15;
        private String _t1m16;
        private String _t1m17;
        private String _t1m18;
        private String _t1m19;
        private String _t1m20;
        private String _t1m21;
        private String _t1m22;
        private String _t1m23;
        private String _t1m24;
        private String _t1m25;
        //t2
        private String _t2m1;
        /// <summary>
        /// Backing fields of the t2 mark group. Every one of its 25 setters decorates, so while the
        /// flag is on, none of these fields holds the raw value after an assignment.
        /// </summary>
        private String _t2m2;
        private String _t2m3;
        private String _t2m4;
        private String _t2m5;
        private String _t2m6;
        private String _t2m7;
        private String _t2m8;
        private String _t2m9;
        private String _t2m10;
        private String _t2m11;
        private String _t2m12;
        private String _t2m13;
        private String _t2m14;
        private String _t2m15;
        private String _t2m16;
        private String _t2m17;
        private String _t2m18;
        private String _t2m19;
        private String _t2m20;
        private String _t2m21;
        private String _t2m22;
        private String _t2m23;
        private String _t2m24;
        private String _t2m25;
        //t3
        private String _t3m1;
        /// <summary>
        /// Backing fields of the t3 group. They follow the t2 rule, with all 25 slots decorated
        /// when the flag is on.
        /// </summary>
        private String _t3m2;
        private String _t3m3;
        private String _t3m4;
        private String _t3m5;
        private String _t3m6;
        private String _t3m7;
        private String _t3m8;
        private String _t3m9;
        private String _t3m10;
        private String _t3m11;
        private String _t3m12;
        private String _t3m13;
        private String _t3m14;
        private String _t3m15;
        private String _t3m16;
        private String _t3m17;
        private String _t3m18;
        private String _t3m19;
        private String _t3m20;
        private String _t3m21;
        private String _t3m22;
        private String _t3m23;
        private String _t3m24;
        private String _t3m25;
        //t4
        private String _t4m1;
        /// <summary>
        /// Backing fields of the t4 group, decorated in all 25 slots on the same terms as t2 and
        /// t3.
        /// </summary>
        private String _t4m2;
        private String _t4m3;
        private String _t4m4;
        private String _t4m5;
        private String _t4m6;
        private String _t4m7;
        private String _t4m8;
        private String _t4m9;
        private String _t4m10;
        private String _t4m11;
        private String _t4m12;
        private String _t4m13;
        private String _t4m14;
        private String _t4m15;
        private String _t4m16;
        private String _t4m17;
        private String _t4m18;
        private String _t4m19;
        private String _t4m20;
        private String _t4m21;
        private String _t4m22;
        private String _t4m23;
        private String _t4m24;
        private String _t4m25;
        //t6
        private String _t6m1;
        /// <summary>
        /// Backing fields of the fifth mark group, whose members carry the t6 prefix. Callers reach
        /// this group only through the t6 names, and its setters decorate in all 25 slots like t2
        /// to t4.
        /// </summary>
        private String _t6m2;
        private String _t6m3;
        private String _t6m4;
        private String _t6m5;
        private String _t6m6;
        private String _t6m7;
        private String _t6m8;
        private String _t6m9;
        private String _t6m10;
        private String _t6m11;
        private String _t6m12;
        private String _t6m13;
        private String _t6m14;
        private String _t6m15;
        private String _t6m16;
        private String _t6m17;
        private String _t6m18;
        private String _t6m19;
        private String _t6m20;
        private String _t6m21;
        private String _t6m22;
        private String _t6m23;
        private String _t6m24;
        private String _t6m25;
        //t1
        public String t1m1
        {
            // Slots t1m1 to t1m10 store whatever is assigned and ignore the flag, so they never
            // carry the percent suffix. Code that reads all 25 t1 slots the same way will see
            // plain values in the first ten, and possibly decorated ones from t1m11 on.
            get { return _t1m1; }
            set { _t1m1 = value; }
        }
        public String t1m2
        {
            get { return _t1m2; }
            set { _t1m2 = value; }
        }
        public String t1m3
        {
            get { return _t1m3; }
            set { _t1m3 = value; }
        }
        public String t1m4
        {
            get { return _t1m4; }
            set { _t1m4 = value; }
        }
        public String t1m5
        {
            get { return _t1m5; }
            set { _t1m5 = value; }
        }
        public String t1m6
        {
            get { return _t1m6; }
            set { _t1m6 = value; }
        }
        public String t1m7
        {
            get { return _t1m7; }
            set { _t1m7 = value; }
        }
        public String t1m8
        {
            get { return _t1m8; }
            set { _t1m8 = value; }
        }
        public String t1m9
        {
            get { return _t1m9; }
            set { _t1m9 = value; }
        }
        public String t1m10
        {
            get { return _t1m10; }
            // This is the last plain slot in t1. Assigning "55" here reads back as "55" even when
            // the flag is on, while the same value assigned to t1m11 comes back decorated.
            set { _t1m10 = value; }
        }
        public String t1m11
        {
            get { return _t1m11; }
            // From this slot on, assignment runs in two steps. The raw value is stored first;
            // then, if the flag is on, it is replaced by the raw value, "%  " and departmentCodes
            // of the raw value. Both reads of the field happen before the second write, so
            // departmentCodes always sees the raw input. Trace with "72": the field becomes "72",
            // then "72%  " followed by departmentCodes("72").
            set { _t1m11 = value; if(sen==true){ _t1m11 = _t1m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m11); } }
        }
        public String t1m12
        {
            get { return _t1m12; }
            // The getter returns the decorated text, so assigning that text again decorates it a
            // second time. With the flag on, t1m12 = t1m12 turns "72%  C" into "72%  C%  "
            // followed by departmentCodes("72%  C"), where C was the first result. To copy a mark
            // between slots or instances, assign the raw source value, not the getter's result.
            set { _t1m12 = value; if (sen == true) { _t1m12 = _t1m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m12); } }
        }
        public String t1m13
        {
            get { return _t1m13; }
            // The flag is read at the moment of assignment. On an instance built for the
            // Foundation or Pre-primary phase, this setter behaves like t1m1 to t1m10 and keeps
            // the assigned text as it is.
            set { _t1m13 = value; if (sen == true) { _t1m13 = _t1m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m13); } }
        }
        public String t1m14
        {
            get { return _t1m14; }
            // The suffix is built for any input, including empty text. Assigning "" with the flag
            // on stores "%  " followed by whatever departmentCodes returns for "". A null value is
            // passed on to departmentCodes as null.
            set { _t1m14 = value; if (sen == true) { _t1m14 = _t1m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m14); } }
        }
        public String t1m15
        {
            get { return _t1m15; }
            // departmentCodes is a static member reached through its full namespace, so no
            // UserControlMod instance is needed here. It runs once per assignment, so assigning
            // the same slot repeatedly calls it each time.
            set { _t1m15 = value; if (sen == true) { _t1m15 = _t1m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m15); } }
        }
        public String t1m16
        {
            get { return _t1m16; }
            set { _t1m16 = value; if (sen == true) { _t1m16 = _t1m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m16); } }
        }
        public String t1m17
        {
            get { return _t1m17; }
            set { _t1m17 = value; if (sen == true) { _t1m17 = _t1m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m17); } }
        }
        public String t1m18
        {
            get { return _t1m18; }
            set { _t1m18 = value; if (sen == true) { _t1m18 = _t1m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m18); } }
         }
        public String t1m19
        {
            get { return _t1m19; }
            set { _t1m19 = value; if (sen == true) { _t1m19 = _t1m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m19); } }
        }
        public String t1m20
        {
            get { return _t1m20; }
            // Once decorated, the stored text is no longer a bare number. For example, int.Parse
            // on "72%  " plus a code throws a FormatException, so any arithmetic has to use the
            // raw value before it is assigned here.
            set { _t1m20 = value; if (sen == true) { _t1m20 = _t1m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m20); } }
        }
        public String t1m21
        {
            get { return _t1m21; }
            set { _t1m21 = value; if (sen == true) { _t1m21 = _t1m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m21); } }
        }
        public String t1m22
        {
            get { return _t1m22; }
            set { _t1m22 = value; if (sen == true) { _t1m22 = _t1m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m22); } }
        }
        public String t1m23
        {
            get { return _t1m23; }
            set { _t1m23 = value; if (sen == true) { _t1m23 = _t1m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m23); } }
        }
        public String t1m24
        {
            get { return _t1m24; }
            set { _t1m24 = value; if (sen == true) { _t1m24 = _t1m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m24); } }
        }
        public String t1m25
        {
            get { return _t1m25; }
            // Last slot of the t1 group; in all, 15 of the 25 t1 setters decorate. There is no
            // slot 26, so a group holds at most 25 marks.
            set { _t1m25 = value; if (sen == true) { _t1m25 = _t1m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t1m25); } }
        }
        //t2
        public String t2m1
        {
            get { return _t2m1; }
            // Unlike t1, the t2 group decorates from its first slot. With the flag on, t2m1 = "48"
            // stores "48%  " followed by departmentCodes("48").
            set { _t2m1 = value; if (sen == true) { _t2m1 = _t2m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m1); } }
        }
        public String t2m2
        {
            get { return _t2m2; }
            set { _t2m2 = value; if (sen == true) { _t2m2 = _t2m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m2); } }
        }
        public String t2m3
        {
            get { return _t2m3; }
            set { _t2m3 = value; if (sen == true) { _t2m3 = _t2m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m3); } }
        }
        public String t2m4
        {
            get { return _t2m4; }
            set { _t2m4 = value; if (sen == true) { _t2m4 = _t2m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m4); } }
        }
        public String t2m5
        {
            get { return _t2m5; }
            set { _t2m5 = value; if (sen == true) { _t2m5 = _t2m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m5); } }
        }
        public String t2m6
        {
            get { return _t2m6; }
            set { _t2m6 = value; if (sen == true) { _t2m6 = _t2m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m6); } }
        }
        public String t2m7
        {
            get { return _t2m7; }
            set { _t2m7 = value; if (sen == true) { _t2m7 = _t2m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m7); } }
        }
        public String t2m8
        {
            get { return _t2m8; }
            set { _t2m8 = value; if (sen == true) { _t2m8 = _t2m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m8); } }
        }
        public String t2m9
        {
            get { return _t2m9; }
            set { _t2m9 = value; if (sen == true) { _t2m9 = _t2m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m9); } }
        }
        public String t2m10
        {
            get { return _t2m10; }
            // While the flag is on, the same value reads back differently from t1m10 and t2m10,
            // because only the t2 slot decorates. Code that lines up slot numbers across groups
            // has to allow for that.
            set { _t2m10 = value; if (sen == true) { _t2m10 = _t2m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m10); } }
        }
        public String t2m11
        {
            get { return _t2m11; }
            set { _t2m11 = value; if (sen == true) { _t2m11 = _t2m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m11); } }
        }
        public String t2m12
        {
            get { return _t2m12; }
            set { _t2m12 = value; if (sen == true) { _t2m12 = _t2m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m12); } }
        }
        public String t2m13
        {
            get { return _t2m13; }
            set { _t2m13 = value; if (sen == true) { _t2m13 = _t2m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m13); } }
        }
        public String t2m14
        {
            get { return _t2m14; }
            set { _t2m14 = value; if (sen == true) { _t2m14 = _t2m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m14); } }
        }
        public String t2m15
        {
            get { return _t2m15; }
            set { _t2m15 = value; if (sen == true) { _t2m15 = _t2m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m15); } }
        }
        public String t2m16
        {
            get { return _t2m16; }
            set { _t2m16 = value; if (sen == true) { _t2m16 = _t2m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m16); } }
        }
        public String t2m17
        {
            get { return _t2m17; }
            set { _t2m17 = value; if (sen == true) { _t2m17 = _t2m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m17); } }
        }
        public String t2m18
        {
            get { return _t2m18; }
            set { _t2m18 = value; if (sen == true) { _t2m18 = _t2m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m18); } }
        }
        public String t2m19
        {
            get { return _t2m19; }
            set { _t2m19 = value; if (sen == true) { _t2m19 = _t2m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m19); } }
        }
        public String t2m20
        {
            get { return _t2m20; }
            set { _t2m20 = value; if (sen == true) { _t2m20 = _t2m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m20); } }
        }
        public String t2m21
        {
            get { return _t2m21; }
            set { _t2m21 = value; if (sen == true) { _t2m21 = _t2m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m21); } }
        }
        public String t2m22
        {
            get { return _t2m22; }
            set { _t2m22 = value; if (sen == true) { _t2m22 = _t2m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m22); } }
        }
        public String t2m23
        {
            get { return _t2m23; }
            set { _t2m23 = value; if (sen == true) { _t2m23 = _t2m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m23); } }
        }
        public String t2m24
        {
            get { return _t2m24; }
            set { _t2m24 = value; if (sen == true) { _t2m24 = _t2m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m24); } }
        }
        public String t2m25
        {
            get { return _t2m25; }
            // Last t2 slot. All 25 t2 setters share the same decorate-on-assign rule, including
            // the double decoration that follows from re-assigning a value read back from a
            // getter.
            set { _t2m25 = value; if (sen == true) { _t2m25 = _t2m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t2m25); } }
        }
        //t3
        public String t3m1
        {
            get { return _t3m1; }
            // Start of the t3 group, which follows the t2 pattern exactly: each of its 25 setters
            // decorates when the flag is on.
            set { _t3m1 = value; if (sen == true) { _t3m1 = _t3m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m1); } }
        }
        public String t3m2
        {
            get { return _t3m2; }
            set { _t3m2 = value; if (sen == true) { _t3m2 = _t3m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m2); } }
        }
        public String t3m3
        {
            get { return _t3m3; }
            set { _t3m3 = value; if (sen == true) { _t3m3 = _t3m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m3); } }
        }
        public String t3m4
        {
            get { return _t3m4; }
            set { _t3m4 = value; if (sen == true) { _t3m4 = _t3m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m4); } }
        }
        public String t3m5
        {
            get { return _t3m5; }
            set { _t3m5 = value; if (sen == true) { _t3m5 = _t3m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m5); } }
        }
        public String t3m6
        {
            get { return _t3m6; }
            set { _t3m6 = value; if (sen == true) { _t3m6 = _t3m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m6); } }
        }
        public String t3m7
        {
            get { return _t3m7; }
            set { _t3m7 = value; if (sen == true) { _t3m7 = _t3m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m7); } }
        }
        public String t3m8
        {
            get { return _t3m8; }
            set { _t3m8 = value; if (sen == true) { _t3m8 = _t3m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m8); } }
        }
        public String t3m9
        {
            get { return _t3m9; }
            set { _t3m9 = value; if (sen == true) { _t3m9 = _t3m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m9); } }
        }
        public String t3m10
        {
            get { return _t3m10; }
            set { _t3m10 = value; if (sen == true) { _t3m10 = _t3m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m10); } }
        }
        public String t3m11
        {
            get { return _t3m11; }
            set { _t3m11 = value; if (sen == true) { _t3m11 = _t3m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m11); } }
        }
        public String t3m12
        {
            get { return _t3m12; }
            set { _t3m12 = value; if (sen == true) { _t3m12 = _t3m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m12); } }
        }
        public String t3m13
        {
            get { return _t3m13; }
            set { _t3m13 = value; if (sen == true) { _t3m13 = _t3m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m13); } }
        }
        public String t3m14
        {
            get { return _t3m14; }
            set { _t3m14 = value; if (sen == true) { _t3m14 = _t3m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m14); } }
        }
        public String t3m15
        {
            get { return _t3m15; }
            set { _t3m15 = value; if (sen == true) { _t3m15 = _t3m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m15); } }
        }
        public String t3m16
        {
            get { return _t3m16; }
            set { _t3m16 = value; if (sen == true) { _t3m16 = _t3m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m16); } }
        }
        public String t3m17
        {
            get { return _t3m17; }
            set { _t3m17 = value; if (sen == true) { _t3m17 = _t3m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m17); } }
        }
        public String t3m18
        {
            get { return _t3m18; }
            set { _t3m18 = value; if (sen == true) { _t3m18 = _t3m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m18); } }
        }
        public String t3m19
        {
            get { return _t3m19; }
            set { _t3m19 = value; if (sen == true) { _t3m19 = _t3m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m19); } }
        }
        public String t3m20
        {
            get { return _t3m20; }
            set { _t3m20 = value; if (sen == true) { _t3m20 = _t3m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m20); } }
        }
        public String t3m21
        {
            get { return _t3m21; }
            set { _t3m21 = value; if (sen == true) { _t3m21 = _t3m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m21); } }
        }
        public String t3m22
        {
            get { return _t3m22; }
            set { _t3m22 = value; if (sen == true) { _t3m22 = _t3m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m22); } }
        }
        public String t3m23
        {
            get { return _t3m23; }
            set { _t3m23 = value; if (sen == true) { _t3m23 = _t3m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m23); } }
        }
        public String t3m24
        {
            get { return _t3m24; }
            set { _t3m24 = value; if (sen == true) { _t3m24 = _t3m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m24); } }
        }
        public String t3m25
        {
            get { return _t3m25; }
            set { _t3m25 = value; if (sen == true) { _t3m25 = _t3m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t3m25); } }
        }
        //t4
        public String t4m1
        {
            get { return _t4m1; }
            // Start of the t4 group, again decorating in every slot. Each setter reads and writes
            // only its own field, so an assignment never touches another group or slot.
            set { _t4m1 = value; if (sen == true) { _t4m1 = _t4m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m1); } }
        }
        public String t4m2
        {
            get { return _t4m2; }
            set { _t4m2 = value; if (sen == true) { _t4m2 = _t4m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m2); } }
        }
        public String t4m3
        {
            get { return _t4m3; }
            set { _t4m3 = value; if (sen == true) { _t4m3 = _t4m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m3); } }
        }
        public String t4m4
        {
            get { return _t4m4; }
            set { _t4m4 = value; if (sen == true) { _t4m4 = _t4m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m4); } }
        }
        public String t4m5
        {
            get { return _t4m5; }
            set { _t4m5 = value; if (sen == true) { _t4m5 = _t4m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m5); } }
        }
        public String t4m6
        {
            get { return _t4m6; }
            set { _t4m6 = value; if (sen == true) { _t4m6 = _t4m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m6); } }
        }
        public String t4m7
        {
            get { return _t4m7; }
            set { _t4m7 = value; if (sen == true) { _t4m7 = _t4m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m7); } }
        }
        public String t4m8
        {
            get { return _t4m8; }
            set { _t4m8 = value; if (sen == true) { _t4m8 = _t4m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m8); } }
        }
        public String t4m9
        {
            get { return _t4m9; }
            set { _t4m9 = value; if (sen == true) { _t4m9 = _t4m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m9); } }
        }
        public String t4m10
        {
            get { return _t4m10; }
            set { _t4m10 = value; if (sen == true) { _t4m10 = _t4m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m10); } }
        }
        public String t4m11
        {
            get { return _t4m11; }
            set { _t4m11 = value; if (sen == true) { _t4m11 = _t4m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m11); } }
        }
        public String t4m12
        {
            get { return _t4m12; }
            set { _t4m12 = value; if (sen == true) { _t4m12 = _t4m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m12); } }
        }
        public String t4m13
        {
            get { return _t4m13; }
            set { _t4m13 = value; if (sen == true) { _t4m13 = _t4m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m13); } }
        }
        public String t4m14
        {
            get { return _t4m14; }
            set { _t4m14 = value; if (sen == true) { _t4m14 = _t4m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m14); } }
        }
        public String t4m15
        {
            get { return _t4m15; }
            set { _t4m15 = value; if (sen == true) { _t4m15 = _t4m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m15); } }
        }
        public String t4m16
        {
            get { return _t4m16; }
            set { _t4m16 = value; if (sen == true) { _t4m16 = _t4m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m16); } }
        }
        public String t4m17
        {
            get { return _t4m17; }
            set { _t4m17 = value; if (sen == true) { _t4m17 = _t4m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m17); } }
        }
        public String t4m18
        {
            get { return _t4m18; }
            set { _t4m18 = value; if (sen == true) { _t4m18 = _t4m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m18); } }
        }
        public String t4m19
        {
            get { return _t4m19; }
            set { _t4m19 = value; if (sen == true) { _t4m19 = _t4m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m19); } }
        }
        public String t4m20
        {
            get { return _t4m20; }
            set { _t4m20 = value; if (sen == true) { _t4m20 = _t4m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m20); } }
        }
        public String t4m21
        {
            get { return _t4m21; }
            set { _t4m21 = value; if (sen == true) { _t4m21 = _t4m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m21); } }
        }
        public String t4m22
        {
            get { return _t4m22; }
            set { _t4m22 = value; if (sen == true) { _t4m22 = _t4m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m22); } }
        }
        public String t4m23
        {
            get { return _t4m23; }
            set { _t4m23 = value; if (sen == true) { _t4m23 = _t4m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m23); } }
        }
        public String t4m24
        {
            get { return _t4m24; }
            set { _t4m24 = value; if (sen == true) { _t4m24 = _t4m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m24); } }
        }
        public String t4m25
        {
            get { return _t4m25; }
            set { _t4m25 = value; if (sen == true) { _t4m25 = _t4m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t4m25); } }
        }
        //t6
        public String t6m1
        {
            get { return _t6m1; }
            // Start of the group with the t6 prefix, the fifth and last mark group here. Its 25
            // setters follow the same decorate-on-assign rule.
            set { _t6m1 = value; if (sen == true) { _t6m1 = _t6m1 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m1); } }
        }
        public String t6m2
        {
            get { return _t6m2; }
            set { _t6m2 = value; if (sen == true) { _t6m2 = _t6m2 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m2); } }
        }
        public String t6m3
        {
            get { return _t6m3; }
            set { _t6m3 = value; if (sen == true) { _t6m3 = _t6m3 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m3); } }
        }
        public String t6m4
        {
            get { return _t6m4; }
            set { _t6m4 = value; if (sen == true) { _t6m4 = _t6m4 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m4); } }
        }
        public String t6m5
        {
            get { return _t6m5; }
            set { _t6m5 = value; if (sen == true) { _t6m5 = _t6m5 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m5); } }
        }
        public String t6m6
        {
            get { return _t6m6; }
            set { _t6m6 = value; if (sen == true) { _t6m6 = _t6m6 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m6); } }
        }
        public String t6m7
        {
            get { return _t6m7; }
            set { _t6m7 = value; if (sen == true) { _t6m7 = _t6m7 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m7); } }
        }
        public String t6m8
        {
            get { return _t6m8; }
            set { _t6m8 = value; if (sen == true) { _t6m8 = _t6m8 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m8); } }
        }
        public String t6m9
        {
            get { return _t6m9; }
            set { _t6m9 = value; if (sen == true) { _t6m9 = _t6m9 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m9); } }
        }
        public String t6m10
        {
            get { return _t6m10; }
            set { _t6m10 = value; if (sen == true) { _t6m10 = _t6m10 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m10); } }
        }
        public String t6m11
        {
            get { return _t6m11; }
            set { _t6m11 = value; if (sen == true) { _t6m11 = _t6m11 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m11); } }
        }
        public String t6m12
        {
            get { return _t6m12; }
            set { _t6m12 = value; if (sen == true) { _t6m12 = _t6m12 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m12); } }
        }
        public String t6m13
        {
            get { return _t6m13; }
            set { _t6m13 = value; if (sen == true) { _t6m13 = _t6m13 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m13); } }
        }
        public String t6m14
        {
            get { return _t6m14; }
            set { _t6m14 = value; if (sen == true) { _t6m14 = _t6m14 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m14); } }
        }
        public String t6m15
        {
            get { return _t6m15; }
            set { _t6m15 = value; if (sen == true) { _t6m15 = _t6m15 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m15); } }
        }
        public String t6m16
        {
            get { return _t6m16; }
            set { _t6m16 = value; if (sen == true) { _t6m16 = _t6m16 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m16); } }
        }
        public String t6m17
        {
            get { return _t6m17; }
            set { _t6m17 = value; if (sen == true) { _t6m17 = _t6m17 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m17); } }
        }
        public String t6m18
        {
            get { return _t6m18; }
            set { _t6m18 = value; if (sen == true) { _t6m18 = _t6m18 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m18); } }
        }
        public String t6m19
        {
            get { return _t6m19; }
            set { _t6m19 = value; if (sen == true) { _t6m19 = _t6m19 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m19); } }
        }
        public String t6m20
        {
            get { return _t6m20; }
            set { _t6m20 = value; if (sen == true) { _t6m20 = _t6m20 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m20); } }
        }
        public String t6m21
        {
            get { return _t6m21; }
            set { _t6m21 = value; if (sen == true) { _t6m21 = _t6m21 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m21); } }
        }
        public String t6m22
        {
            get { return _t6m22; }
            set { _t6m22 = value; if (sen == true) { _t6m22 = _t6m22 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m22); } }
        }
        public String t6m23
        {
            get { return _t6m23; }
            set { _t6m23 = value; if (sen == true) { _t6m23 = _t6m23 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m23); } }
        }
        public String t6m24
        {
            get { return _t6m24; }
            set { _t6m24 = value; if (sen == true) { _t6m24 = _t6m24 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m24); } }
        }
        public String t6m25
        {
            get { return _t6m25; }
            // Last decorating setter. Across the five groups, 115 of the 125 mark setters decorate
            // while the flag is on; only t1m1 to t1m10 never do.
            set { _t6m25 = value; if (sen == true) { _t6m25 = _t6m25 + "%  " + CalsaLin.MainClass.UserControlMod.departmentCodes(_t6m25); } }
        }
        

        //***************************************************
        //comments
        //***************************************************
        //t1
        private String _t1m1D;
        /// <summary>
        /// Backing fields for the remark text paired by name with each mark slot, in the same t1 to
        /// t4 and t6 layout with a D suffix. None of the D setters reads the flag, so remark text
        /// is always stored exactly as assigned.
        /// </summary>
        private String _t1m2D;
        private String _t1m3D;
        private String _t1m4D;
        private String _t1m5D;
        private String _t1m6D;
        private String _t1m7D;
        private String _t1m8D;
        private String _t1m9D;
        private String _t1m10D;
        private String _t1m11D;
        private String _t1m12D;
        private String _t1m13D;
        private String _t1m14D;
        private String _t1m15D;
        private String _t1m16D;
        private String _t1m17D;
        private String _t1m18D;
        private String _t1m19D;
        private String _t1m20D;
        private String _t1m21D;
        private String _t1m22D;
        private String _t1m23D;
        private String _t1m24D;
        private String _t1m25D;
        //t2
        private String _t2m1D;
        /// <summary>
        /// t2 remark fields. Unlike the t2 marks, these are never decorated.
        /// </summary>
        private String _t2m2D;
        private String _t2m3D;
        private String _t2m4D;
        private String _t2m5D;
        private String _t2m6D;
        private String _t2m7D;
        private String _t2m8D;
        private String _t2m9D;
        private String _t2m10D;
        private String _t2m11D;
        private String _t2m12D;
        private String _t2m13D;
        private String _t2m14D;
        private String _t2m15D;
        private String _t2m16D;
        private String _t2m17D;
        private String _t2m18D;
        private String _t2m19D;
        private String _t2m20D;
        private String _t2m21D;
        private String _t2m22D;
        private String _t2m23D;
        private String _t2m24D;
        private String _t2m25D;
        //t3
        private String _t3m1D;
        /// <summary>
        /// t3 remark fields, plain like every D field.
        /// </summary>
        private String _t3m2D;
        private String _t3m3D;
        private String _t3m4D;
        private String _t3m5D;
        private String _t3m6D;
        private String _t3m7D;
        private String _t3m8D;
        private String _t3m9D;
        private String _t3m10D;
        private String _t3m11D;
        private String _t3m12D;
        private String _t3m13D;
        private String _t3m14D;
        private String _t3m15D;
        private String _t3m16D;
        private String _t3m17D;
        private String _t3m18D;
        private String _t3m19D;
        private String _t3m20D;
        private String _t3m21D;
        private String _t3m22D;
        private String _t3m23D;
        private String _t3m24D;
        private String _t3m25D;
        //t4
        private String _t4m1D;
        /// <summary>
        /// t4 remark fields, 25 slots that match t4m1 to t4m25 by number only.
        /// </summary>
        private String _t4m2D;
        private String _t4m3D;
        private String _t4m4D;
        private String _t4m5D;
        private String _t4m6D;
        private String _t4m7D;
        private String _t4m8D;
        private String _t4m9D;
        private String _t4m10D;
        private String _t4m11D;
        private String _t4m12D;
        private String _t4m13D;
        private String _t4m14D;
        private String _t4m15D;
        private String _t4m16D;
        private String _t4m17D;
        private String _t4m18D;
        private String _t4m19D;
        private String _t4m20D;
        private String _t4m21D;
        private String _t4m22D;
        private String _t4m23D;
        private String _t4m24D;
        private String _t4m25D;
        //t6
        private String _t6m1D;
        /// <summary>
        /// Remark fields for the t6 group, matching t6m1 to t6m25 by number.
        /// </summary>
        private String _t6m2D;
        private String _t6m3D;
        private String _t6m4D;
        private String _t6m5D;
        private String _t6m6D;
        private String _t6m7D;
        private String _t6m8D;
        private String _t6m9D;
        private String _t6m10D;
        private String _t6m11D;
        private String _t6m12D;
        private String _t6m13D;
        private String _t6m14D;
        private String _t6m15D;
        private String _t6m16D;
        private String _t6m17D;
        private String _t6m18D;
        private String _t6m19D;
        private String _t6m20D;
        private String _t6m21D;
        private String _t6m22D;
        private String _t6m23D;
        private String _t6m24D;
        private String _t6m25D;

        //t1
        public String t1m1D
        {
            // A mark and its D remark are linked only by their names, and nothing in the class
            // keeps them in step. Assigning t1m1 leaves t1m1D as it was, and an unset remark reads
            // back as null even if its mark is set.
            get { return _t1m1D; }
            set { _t1m1D = value; }
        }
        public String t1m2D
        {
            get { return _t1m2D; }
            set { _t1m2D = value; }
        }
        public String t1m3D
        {
            get { return _t1m3D; }
            set { _t1m3D = value; }
        }
        public String t1m4D
        {
            get { return _t1m4D; }
            set { _t1m4D = value; }
        }
        public String t1m5D
        {
            get { return _t1m5D; }
            set { _t1m5D = value; }
        }
        public String t1m6D
        {
            get { return _t1m6D; }
            set { _t1m6D = value; }
        }
        public String t1m7D
        {
            get { return _t1m7D; }
            set { _t1m7D = value; }
        }
        public String t1m8D
        {
            get { return _t1m8D; }
            set { _t1m8D = value; }
        }
        public String t1m9D
        {
            get { return _t1m9D; }
            set { _t1m9D = value; }
        }
        public String t1m10D
        {
            get { return _t1m10D; }
            set { _t1m10D = value; }
        }
        public String t1m11D
        {
            get { return _t1m11D; }
            // Even where the matching mark slot decorates, the remark slot does not. A "%" typed
            // into a remark stays literal, and no D setter calls departmentCodes.
            set { _t1m11D = value; }
        }
        public String t1m12D
        {
            get { return _t1m12D; }
            set { _t1m12D = value; }
        }
        public String t1m13D
        {
            get { return _t1m13D; }
            set { _t1m13D = value; }
        }
        public String t1m14D
        {
            get { return _t1m14D; }
            set { _t1m14D = value; }
        }
        public String t1m15D
        {
            get { return _t1m15D; }
            set { _t1m15D = value; }
        }
        public String t1m16D
        {
            get { return _t1m16D; }
            set { _t1m16D = value; }
        }
        public String t1m17D
        {
            get { return _t1m17D; }
            set { _t1m17D = value; }
        }
        public String t1m18D
        {
            get { return _t1m18D; }
            set { _t1m18D = value; }
        }
        public String t1m19D
        {
            get { return _t1m19D; }
            set { _t1m19D = value; }
        }
        public String t1m20D
        {
            get { return _t1m20D; }
            set { _t1m20D = value; }
        }
        public String t1m21D
        {
            get { return _t1m21D; }
            set { _t1m21D = value; }
        }
        public String t1m22D
        {
            get { return _t1m22D; }
            set { _t1m22D = value; }
        }
        public String t1m23D
        {
            get { return _t1m23D; }
            set { _t1m23D = value; }
        }
        public String t1m24D
        {
            get { return _t1m24D; }
            set { _t1m24D = value; }
        }
        public String t1m25D
        {
            get { return _t1m25D; }
            set { _t1m25D = value; }
        }
        //t2
        public String t2m1D
        {
            get { return _t2m1D; }
            // The t2 remarks start here. Their setters are plain stores, like all of t1's.
            set { _t2m1D = value; }
        }
        public String t2m2D
        {
            get { return _t2m2D; }
            set { _t2m2D = value; }
        }
        public String t2m3D
        {
            get { return _t2m3D; }
            set { _t2m3D = value; }
        }
        public String t2m4D
        {
            get { return _t2m4D; }
            set { _t2m4D = value; }
        }
        public String t2m5D
        {
            get { return _t2m5D; }
            set { _t2m5D = value; }
        }
        public String t2m6D
        {
            get { return _t2m6D; }
            set { _t2m6D = value; }
        }
        public String t2m7D
        {
            get { return _t2m7D; }
            set { _t2m7D = value; }
        }
        public String t2m8D
        {
            get { return _t2m8D; }
            set { _t2m8D = value; }
        }
        public String t2m9D
        {
            get { return _t2m9D; }
            set { _t2m9D = value; }
        }
        public String t2m10D
        {
            get { return _t2m10D; }
            set { _t2m10D = value; }
        }
        public String t2m11D
        {
            get { return _t2m11D; }
            set { _t2m11D = value; }
        }
        public String t2m12D
        {
            get { return _t2m12D; }
            set { _t2m12D = value; }
        }
        public String t2m13D
        {
            get { return _t2m13D; }
            set { _t2m13D = value; }
        }
        public String t2m14D
        {
            get { return _t2m14D; }
            set { _t2m14D = value; }
        }
        public String t2m15D
        {
            get { return _t2m15D; }
            set { _t2m15D = value; }
        }
        public String t2m16D
        {
            get { return _t2m16D; }
            set { _t2m16D = value; }
        }
        public String t2m17D
        {
            get { return _t2m17D; }
            set { _t2m17D = value; }
        }
        public String t2m18D
        {
            get { return _t2m18D; }
            set { _t2m18D = value; }
        }
        public String t2m19D
        {
            get { return _t2m19D; }
            set { _t2m19D = value; }
        }
        public String t2m20D
        {
            get { return _t2m20D; }
            set { _t2m20D = value; }
        }
        public String t2m21D
        {
            get { return _t2m21D; }
            set { _t2m21D = value; }
        }
        public String t2m22D
        {
            get { return _t2m22D; }
            set { _t2m22D = value; }
        }
        public String t2m23D
        {
            get { return _t2m23D; }
            set { _t2m23D = value; }
        }
        public String t2m24D
        {
            get { return _t2m24D; }
            set { _t2m24D = value; }
        }
        public String t2m25D
        {
            get { return _t2m25D; }
            set { _t2m25D = value; }
        }
        //t3
        public String t3m1D
        {
            get { return _t3m1D; }
            // The t3 remarks start here, again as plain stores.
            set { _t3m1D = value; }
        }
        public String t3m2D
        {
            get { return _t3m2D; }
            set { _t3m2D = value; }
        }
        public String t3m3D
        {
            get { return _t3m3D; }
            set { _t3m3D = value; }
        }
        public String t3m4D
        {
            get { return _t3m4D; }
            set { _t3m4D = value; }
        }
        public String t3m5D
        {
            get { return _t3m5D; }
            set { _t3m5D = value; }
        }
        public String t3m6D
        {
            get { return _t3m6D; }
            set { _t3m6D = value; }
        }
        public String t3m7D
        {
            get { return _t3m7D; }
            set { _t3m7D = value; }
        }
        public String t3m8D
        {
            get { return _t3m8D; }
            set { _t3m8D = value; }
        }
        public String t3m9D
        {
            get { return _t3m9D; }
            set { _t3m9D = value; }
        }
        public String t3m10D
        {
            get { return _t3m10D; }
            set { _t3m10D = value; }
        }
        public String t3m11D
        {
            get { return _t3m11D; }
            set { _t3m11D = value; }
        }
        public String t3m12D
        {
            get { return _t3m12D; }
            set { _t3m12D = value; }
        }
        public String t3m13D
        {
            get { return _t3m13D; }
            set { _t3m13D = value; }
        }
        public String t3m14D
        {
            get { return _t3m14D; }
            set { _t3m14D = value; }
        }
        public String t3m15D
        {
            get { return _t3m15D; }
            set { _t3m15D = value; }
        }
        public String t3m16D
        {
            get { return _t3m16D; }
            set { _t3m16D = value; }
        }
        public String t3m17D
        {
            get { return _t3m17D; }
            set { _t3m17D = value; }
        }
        public String t3m18D
        {
            get { return _t3m18D; }
            set { _t3m18D = value; }
        }
        public String t3m19D
        {
            get { return _t3m19D; }
            set { _t3m19D = value; }
        }
        public String t3m20D
        {
            get { return _t3m20D; }
            set { _t3m20D = value; }
        }
        public String t3m21D
        {
            get { return _t3m21D; }
            set { _t3m21D = value; }
        }
        public String t3m22D
        {
            get { return _t3m22D; }
            set { _t3m22D = value; }
        }
        public String t3m23D
        {
            get { return _t3m23D; }
            set { _t3m23D = value; }
        }
        public String t3m24D
        {
            get { return _t3m24D; }
            set { _t3m24D = value; }
        }
        public String t3m25D
        {
            get { return _t3m25D; }
            set { _t3m25D = value; }
        }
        //t4
        public String t4m1D
        {
            get { return _t4m1D; }
            // The t4 remarks start here, again as plain stores.
            set { _t4m1D = value; }
        }
        public String t4m2D
        {
            get { return _t4m2D; }
            set { _t4m2D = value; }
        }
        public String t4m3D
        {
            get { return _t4m3D; }
            set { _t4m3D = value; }
        }
        public String t4m4D
        {
            get { return _t4m4D; }
            set { _t4m4D = value; }
        }
        public String t4m5D
        {
            get { return _t4m5D; }
            set { _t4m5D = value; }
        }
        public String t4m6D
        {
            get { return _t4m6D; }
            set { _t4m6D = value; }
        }
        public String t4m7D
        {
            get { return _t4m7D; }
            set { _t4m7D = value; }
        }
        public String t4m8D
        {
            get { return _t4m8D; }
            set { _t4m8D = value; }
        }
        public String t4m9D
        {
            get { return _t4m9D; }
            set { _t4m9D = value; }
        }
        public String t4m10D
        {
            get { return _t4m10D; }
            set { _t4m10D = value; }
        }
        public String t4m11D
        {
            get { return _t4m11D; }
            set { _t4m11D = value; }
        }
        public String t4m12D
        {
            get { return _t4m12D; }
            set { _t4m12D = value; }
        }
        public String t4m13D
        {
            get { return _t4m13D; }
            set { _t4m13D = value; }
        }
        public String t4m14D
        {
            get { return _t4m14D; }
            set { _t4m14D = value; }
        }
        public String t4m15D
        {
            get { return _t4m15D; }
            set { _t4m15D = value; }
        }
        public String t4m16D
        {
            get { return _t4m16D; }
            set { _t4m16D = value; }
        }
        public String t4m17D
        {
            get { return _t4m17D; }
            set { _t4m17D = value; }
        }
        public String t4m18D
        {
            get { return _t4m18D; }
            set { _t4m18D = value; }
        }
        public String t4m19D
        {
            get { return _t4m19D; }
            set { _t4m19D = value; }
        }
        public String t4m20D
        {
            get { return _t4m20D; }
            set { _t4m20D = value; }
        }
        public String t4m21D
        {
            get { return _t4m21D; }
            set { _t4m21D = value; }
        }
        public String t4m22D
        {
            get { return _t4m22D; }
            set { _t4m22D = value; }
        }
        public String t4m23D
        {
            get { return _t4m23D; }
            set { _t4m23D = value; }
        }
        public String t4m24D
        {
            get { return _t4m24D; }
            set { _t4m24D = value; }
        }
        public String t4m25D
        {
            get { return _t4m25D; }
            set { _t4m25D = value; }
        }
        //t6
        public String t6m1D
        {
            get { return _t6m1D; }
            // Remarks for the t6 group. Every D setter down to t6m25D stores the value as given.
            set { _t6m1D = value; }
        }
        public String t6m2D
        {
            get { return _t6m2D; }
            set { _t6m2D = value; }
        }
        public String t6m3D
        {
            get { return _t6m3D; }
            set { _t6m3D = value; }
        }
        public String t6m4D
        {
            get { return _t6m4D; }
            set { _t6m4D = value; }
        }
        public String t6m5D
        {
            get { return _t6m5D; }
            set { _t6m5D = value; }
        }
        public String t6m6D
        {
            get { return _t6m6D; }
            set { _t6m6D = value; }
        }
        public String t6m7D
        {
            get { return _t6m7D; }
            set { _t6m7D = value; }
        }
        public String t6m8D
        {
            get { return _t6m8D; }
            set { _t6m8D = value; }
        }
        public String t6m9D
        {
            get { return _t6m9D; }
            set { _t6m9D = value; }
        }
        public String t6m10D
        {
            get { return _t6m10D; }
            set { _t6m10D = value; }
        }
        public String t6m11D
        {
            get { return _t6m11D; }
            set { _t6m11D = value; }
        }
        public String t6m12D
        {
            get { return _t6m12D; }
            set { _t6m12D = value; }
        }
        public String t6m13D
        {
            get { return _t6m13D; }
            set { _t6m13D = value; }
        }
        public String t6m14D
        {
            get { return _t6m14D; }
            set { _t6m14D = value; }
        }
        public String t6m15D
        {
            get { return _t6m15D; }
            set { _t6m15D = value; }
        }
        public String t6m16D
        {
            get { return _t6m16D; }
            set { _t6m16D = value; }
        }
        public String t6m17D
        {
            get { return _t6m17D; }
            set { _t6m17D = value; }
        }
        public String t6m18D
        {
            get { return _t6m18D; }
            set { _t6m18D = value; }
        }
        public String t6m19D
        {
            get { return _t6m19D; }
            set { _t6m19D = value; }
        }
        public String t6m20D
        {
            get { return _t6m20D; }
            set { _t6m20D = value; }
        }
        public String t6m21D
        {
            get { return _t6m21D; }
            set { _t6m21D = value; }
        }
        public String t6m22D
        {
            get { return _t6m22D; }
            set { _t6m22D = value; }
        }
        public String t6m23D
        {
            get { return _t6m23D; }
            set { _t6m23D = value; }
        }
        public String t6m24D
        {
            get { return _t6m24D; }
            set { _t6m24D = value; }
        }
        public String t6m25D
        {
            get { return _t6m25D; }
            // Last remark slot: 125 remark properties in all, five groups of 25.
            set { _t6m25D = value; }
        }

        //**************************************************
        //**************************************************
        //subject Names
        private string _subjectName1;
        /// <summary>
        /// Twenty subject-name slots, fewer than the 25 mark slots of each group. Nothing in this
        /// class ties subjectNameN to any mark or remark slot, so matching a name to a slot number
        /// is left to the code that fills and reads the instance.
        /// </summary>
        public string subjectName1
        {
            get { return _subjectName1; }
            set { _subjectName1 = value; }
        }
        private string _subjectName2;
        public string subjectName2
        {
            get { return _subjectName2; }
            set { _subjectName2 = value; }
        }
        private string _subjectName3;
        public string subjectName3
        {
            get { return _subjectName3; }
            set { _subjectName3 = value; }
        }
        private string _subjectName4;
        public string subjectName4
        {
            get { return _subjectName4; }
            set { _subjectName4 = value; }
        }
        private string _subjectName5;
        public string subjectName5
        {
            get { return _subjectName5; }
            set { _subjectName5 = value; }
        }
        private string _subjectName6;
        public string subjectName6
        {
            get { return _subjectName6; }
            set { _subjectName6 = value; }
        }
        private string _subjectName7;
        public string subjectName7
        {
            get { return _subjectName7; }
            set { _subjectName7 = value; }
        }
        private string _subjectName8;
        public string subjectName8
        {
            get { return _subjectName8; }
            set { _subjectName8 = value; }
        }
        private string _subjectName9;
        public string subjectName9
        {
            get { return _subjectName9; }
            set { _subjectName9 = value; }
        }
        private string _subjectName10;
        public string subjectName10
        {
            get { return _subjectName10; }
            set { _subjectName10 = value; }
        }
        private string _subjectName11;
        public string subjectName11
        {
            get { return _subjectName11; }
            set { _subjectName11 = value; }
        }
        private string _subjectName12;
        public string subjectName12
        {
            get { return _subjectName12; }
            set { _subjectName12 = value; }
        }
        private string _subjectName13;
        public string subjectName13
        {
            get { return _subjectName13; }
            set { _subjectName13 = value; }
        }
        private string _subjectName14;
        public string subjectName14
        {
            get { return _subjectName14; }
            set { _subjectName14 = value; }
        }
        private string _subjectName15;
        public string subjectName15
        {
            get { return _subjectName15; }
            set { _subjectName15 = value; }
        }
        private string _subjectName16;
        public string subjectName16
        {
            get { return _subjectName16; }
            set { _subjectName16 = value; }
        }
        private string _subjectName17;
        public string subjectName17
        {
            get { return _subjectName17; }
            set { _subjectName17 = value; }
        }
        private string _subjectName18;
        public string subjectName18
        {
            get { return _subjectName18; }
            set { _subjectName18 = value; }
        }
        private string _subjectName19;
        public string subjectName19
        {
            get { return _subjectName19; }
            set { _subjectName19 = value; }
        }
        private string _subjectName20;
        public string subjectName20
        {
            get { return _subjectName20; }
            // subjectName20 is the highest subject index. Mark slots 21 to 25 of every group have
            // no subject-name slot with the same number.
            set { _subjectName20 = value; }
        }
        //**************************************************
        //**************************************************

        
        private string _commentN1;
        /// <summary>
        /// First of twenty commentN slots. They are plain stores, not tied to any mark group, and
        /// separate from the comment1 to comment20 set further down.
        /// </summary>
        public string commentN1{
            get { return _commentN1; }
            set { _commentN1 = value; }
        }
        private string _commentN2;
        public string commentN2
        {
            get { return _commentN2; }
            set { _commentN2 = value; }
        }
        private string _commentN3;
        public string commentN3
        {
            get { return _commentN3; }
            set { _commentN3 = value; }
        }
        private string _commentN4;
        public string commentN4
        {
            get { return _commentN4; }
            set { _commentN4 = value; }
        }
        private string _commentN5;
        public string commentN5
        {
            get { return _commentN5; }
            set { _commentN5 = value; }
        }
        private string _commentN6;
        public string commentN6
        {
            get { return _commentN6; }
            set { _commentN6 = value; }
        }
        private string _commentN7;
        public string commentN7
        {
            get { return _commentN7; }
            set { _commentN7 = value; }
        }
        private string _commentN8;
        public string commentN8
        {
            get { return _commentN8; }
            set { _commentN8 = value; }
        }
        private string _commentN9;
        public string commentN9
        {
            get { return _commentN9; }
            set { _commentN9 = value; }
        }
        private string _commentN10;
        public string commentN10
        {
            get { return _commentN10; }
            set { _commentN10 = value; }
        }
        private string _commentN11;
        public string commentN11
        {
            get { return _commentN11; }
            set { _commentN11 = value; }
        }
        private string _commentN12;
        public string commentN12
        {
            get { return _commentN12; }
            set { _commentN12 = value; }
        }
        private string _commentN13;
        public string commentN13
        {
            get { return _commentN13; }
            set { _commentN13 = value; }
        }
        private string _commentN14;
        public string commentN14
        {
            get { return _commentN14; }
            set { _commentN14 = value; }
        }
        private string _commentN15;
        public string commentN15
        {
            get { return _commentN15; }
            set { _commentN15 = value; }
        }
        private string _commentN16;
        public string commentN16
        {
            get { return _commentN16; }
            set { _commentN16 = value; }
        }
        private string _commentN17;
        public string commentN17
        {
            get { return _commentN17; }
            set { _commentN17 = value; }
        }
        private string _commentN18;
        public string commentN18
        {
            get { return _commentN18; }
            set { _commentN18 = value; }
        }
        private string _commentN19;
        public string commentN19
        {
            get { return _commentN19; }
            set { _commentN19 = value; }
        }
        private string _commentN20;
        public string commentN20
        {
            get { return _commentN20; }
            set { _commentN20 = value; }
        }

        
        /// <summary>
        /// A second set of twenty comment slots with its own backing fields. Assigning comment1
        /// does not change commentN1, and assigning commentN1 does not change comment1.
        /// </summary>
        private string _comment1;
        public string comment1
        {
            get { return _comment1; }
            set { _comment1 = value; }
        }
        private string _comment2;
        public string comment2
        {
            get { return _comment2; }
            set { _comment2 = value; }
        }
        private string _comment3;
        public string comment3
        {
            get { return _comment3; }
            set { _comment3 = value; }
        }
        private string _comment4;
        public string comment4
        {
            get { return _comment4; }
            set { _comment4 = value; }
        }
        private string _comment5;
        public string comment5
        {
            get { return _comment5; }
            set { _comment5 = value; }
        }
        private string _comment6;
        public string comment6
        {
            get { return _comment6; }
            set { _comment6 = value; }
        }
        private string _comment7;
        public string comment7
        {
            get { return _comment7; }
            set { _comment7 = value; }
        }
        private string _comment8;
        public string comment8
        {
            get { return _comment8; }
            set { _comment8 = value; }
        }
        private string _comment9;
        public string comment9
        {
            get { return _comment9; }
            set { _comment9 = value; }
        }
        private string _comment10;
        public string comment10
        {
            get { return _comment10; }
            set { _comment10 = value; }
        }
        private string _comment11;
        public string comment11
        {
            get { return _comment11; }
            set { _comment11 = value; }
        }
        private string _comment12;
        public string comment12
        {
            get { return _comment12; }
            set { _comment12 = value; }
        }
        private string _comment13;
        public string comment13
        {
            get { return _comment13; }
            set { _comment13 = value; }
        }
        private string _comment14;
        public string comment14
        {
            get { return _comment14; }
            set { _comment14 = value; }
        }
        private string _comment15;
        public string comment15
        {
            get { return _comment15; }
            set { _comment15 = value; }
        }
        private string _comment16;
        public string comment16
        {
            get { return _comment16; }
            set { _comment16 = value; }
        }
        private string _comment17;
        public string comment17
        {
            get { return _comment17; }
            set { _comment17 = value; }
        }
        private string _comment18;
        public string comment18
        {
            get { return _comment18; }
            set { _comment18 = value; }
        }
        private string _comment19;
        public string comment19
        {
            get { return _comment19; }
            set { _comment19 = value; }
        }
        private string _comment20;
        public string comment20
        {
            get { return _comment20; }
            // Last of the comment1 to comment20 set. Like every comment slot, it reads back null
            // until assigned.
            set { _comment20 = value; }
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so every instance starts with
        /// sen true. The phase check in the constructor sets it to false for the Foundation and
        /// Pre-primary phases. The
        /// decorating mark setters read this flag when a value is assigned, not when it is read
        /// back. A mark stored while sen is false keeps its plain text, and it is not revisited if
        /// the flag changes afterwards.
        /// </summary>
        private bool sen = true;
        

        #region variables

        //report
        string _rptName = "Name :";
        /// <summary>
        /// These caption fields have no access modifier, so they are private. Each instance starts
        /// with the default wording below and can override it through the matching property.
        /// Because these are instance fields, changing one instance's caption leaves other
        /// instances unchanged.
        /// </summary>
        string _rptSurname = "Surname :";
        /// <summary>
        /// The Grade and Term captions have no trailing colon, unlike Name and Surname. Captions
        /// are returned verbatim, so any punctuation must be in the text itself.
        /// </summary>
        string _rptGrade = "Grade";
        string _rptTerm = "Term";
        string _rptLearningArea = "Learning Area";
        /// <summary>
        /// Four term captions. The class does not map them to the mark groups, which are named t1
        /// to t4 and t6.
        /// </summary>
        string _rptTerm1 = "Term 1";
        string _rptTerm2 = "Term 2";
        string _rptTerm3 = "Term 3";
        string _rptTerm4 = "Term 4";
        /// <summary>
        /// Caption only: the class stores no promotion mark and does not compute one from the group
        /// slots.
        /// </summary>
        string _rptPromoMark = "Prom Mark";
        string _rptComments = "Comments";
        string _rptCodeExplain = "Code Explanation";
        string _rptTeacherComments = "General teachers comments";
        string _rptTeacherSign = "Teacher Sign";
        string _rptPrincipalSign = "Principal Sign";
        string _rptParentSign = "Parents Sign";
        /// <summary>
        /// The row of underscores is part of the caption text. A replacement assigned through
        /// rptDaysAbsent has to include its own blank if one is wanted.
        /// </summary>
        string _rptDaysAbsent = "Days Absent : ___________";
        /// <summary>
        /// Seven code captions, each pairing a digit with a percentage band: 0-29, then ten-point
        /// bands from 30-39 up to 70-79, then 80-100. For example, a mark of 45 lies in the 40-49
        /// band named on caption 3. These strings are text only, and nothing in this class reads
        /// them.
        /// </summary>
        string _rptDeptCode1 = "1 = Not Achieved (0-29%)";
        string _rptDeptCode2 = "2 = Elementary (30-39%)";
        string _rptDeptCode3 = "3 = Moderate Achievement (40-49%)";
        string _rptDeptCode4 = "4 = Adequate Achievement (50-59%)";
        string _rptDeptCode5 = "5 = Substantial Achievement (60-69%)";
        string _rptDeptCode6 = "6 = Meritorius Achievement (70-79%)";
        /// <summary>
        /// The last band is written with spaces around the dash, unlike the others, and is returned
        /// exactly as written.
        /// </summary>
        string _rptDeptCode7 = "7 = Outstanding Achievement (80 - 100%)";

        /// <summary>
        /// The caption properties are plain get/set pairs. Assigning null replaces the default
        /// wording with null, which the getter then returns.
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
        /// Returns the whole caption, including its row of underscores.
        /// </summary>
        public string rptDaysAbsent
        {
            get { return _rptDaysAbsent; }
            set { _rptDaysAbsent = value; }
        }
        /// <summary>
        /// Changing a code caption does not change how marks are decorated. The mark setters call
        /// departmentCodes and never read these strings.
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
        /// Last of the seven code captions. The class offers no list or loop over them, so each one
        /// is read or set by its own name.
        /// </summary>
        public string rptDeptCode7
        {
            get { return _rptDeptCode7; }
            set { _rptDeptCode7 = value; }
        }
        #endregion variables
    }
}
