/*
 * Keeps one child's identity together with five groups of forty text values, as a plain mutable
 * object that only stores and returns strings. The constructor fills the identifier, surname,
 * given name and birth date, while every t-group value starts out null and stays so until a caller
 * assigns it through its property. Each property reads and writes exactly one private field, so
 * values never move between groups or slots. The only derived value is childFullName, which is
 * rebuilt on every read from the current surname and name. No call order is enforced: a slot can
 * be read before it is set, in which case null comes back, and any property can be overwritten at
 * any time.
 */
namespace CalsaLin.LandaTra
{

    /// <summary>
    /// Instances are built with the child's four identity strings and then filled slot by slot.
    /// Nothing here validates, trims or formats input, so empty strings, nulls and malformed dates
    /// pass through unchanged to whoever reads them back. Because this is a class with no Equals or
    /// ToString override, two instances holding identical values still compare unequal, and
    /// ToString returns the type name rather than any content. Assigning an instance to a second
    /// variable shares the same object, so a set made through one variable is seen through the
    /// other.
    /// </summary>
    public class printClassLandaTraReportCenters
    {

        //  Constructor
        public printClassLandaTraReportCenters(
                        string childId_in,
                        string childSurname_in,
                        string childName_in,
                        string childBirthDate_in
        )
        {
            // Arguments are stored exactly as given, with no null or blank check. The parameter
            // order is id, surname, name, birth date, so a caller that passes the given name
            // before the surname swaps the two, and childFullName then returns them reversed.
            this._childId = childId_in;
            // The fields are assigned directly rather than through the public setters; since those
            // setters add no logic, the result is the same either way.
            this._ChildSurname = childSurname_in;
            this._ChildName = childName_in;
            // The birth date stays text, not a DateTime, so its format is whatever the caller
            // supplied. Any age or date arithmetic needs the string parsed first, and a malformed
            // value is stored without complaint.
            this._ChildBirthDate = childBirthDate_in;
        }

        /// <summary>
        /// Backing fields for the identity properties. The constructor sets them, but they stay
        /// writable afterwards through the public setters, so the constructor values are only a
        /// starting point.
        /// </summary>
        private string _childId;
        private string _ChildName;
        private string _ChildSurname;
        private string _ChildBirthDate;

        /// <summary>
        /// Storage for group t1, numbered 1 to 40 with no slot 0. Like every t-field these are
        /// never initialised here, so each holds null until its setter runs.
        /// </summary>
        private string _t1m1, _t1m2, _t1m3, _t1m4, _t1m5;
        private string _t1m6, _t1m7, _t1m8, _t1m9, _t1m10;
        private string _t1m11, _t1m12, _t1m13, _t1m14, _t1m15;
        private string _t1m16, _t1m17, _t1m18, _t1m19, _t1m20;
        private string _t1m21, _t1m22, _t1m23, _t1m24, _t1m25;
        private string _t1m26, _t1m27, _t1m28, _t1m29, _t1m30;
        private string _t1m31, _t1m32, _t1m33, _t1m34, _t1m35;
        private string _t1m36, _t1m37, _t1m38, _t1m39, _t1m40;

        /// <summary>
        /// Group t2 mirrors t1 in size and numbering but is stored separately, so writing t2m7
        /// leaves t1m7 untouched.
        /// </summary>
        private string _t2m1, _t2m2, _t2m3, _t2m4, _t2m5;
        private string _t2m6, _t2m7, _t2m8, _t2m9, _t2m10;
        private string _t2m11, _t2m12, _t2m13, _t2m14, _t2m15;
        private string _t2m16, _t2m17, _t2m18, _t2m19, _t2m20;
        private string _t2m21, _t2m22, _t2m23, _t2m24, _t2m25;
        private string _t2m26, _t2m27, _t2m28, _t2m29, _t2m30;
        private string _t2m31, _t2m32, _t2m33, _t2m34, _t2m35;
        private string _t2m36, _t2m37, _t2m38, _t2m39, _t2m40;

        /// <summary>
        /// Group t3 storage: another forty independent strings with the same numbering.
        /// </summary>
        private string _t3m1, _t3m2, _t3m3, _t3m4, _t3m5;
        private string _t3m6, _t3m7, _t3m8, _t3m9, _t3m10;
        private string _t3m11, _t3m12, _t3m13, _t3m14, _t3m15;
        private string _t3m16, _t3m17, _t3m18, _t3m19, _t3m20;
        private string _t3m21, _t3m22, _t3m23, _t3m24, _t3m25;
        private string _t3m26, _t3m27, _t3m28, _t3m29, _t3m30;
        private string _t3m31, _t3m32, _t3m33, _t3m34, _t3m35;
        private string _t3m36, _t3m37, _t3m38, _t3m39, _t3m40;

        /// <summary>
        /// Group t4 storage: forty more strings, unrelated to the slots of the same number in the
        /// other groups.
        /// </summary>
        private string _t4m1, _t4m2, _t4m3, _t4m4, _t4m5;
        private string _t4m6, _t4m7, _t4m8, _t4m9, _t4m10;
        private string _t4m11, _t4m12, _t4m13, _t4m14, _t4m15;
        private string _t4m16, _t4m17, _t4m18, _t4m19, _t4m20;
        private string _t4m21, _t4m22, _t4m23, _t4m24, _t4m25;
        private string _t4m26, _t4m27, _t4m28, _t4m29, _t4m30;
        private string _t4m31, _t4m32, _t4m33, _t4m34, _t4m35;
        private string _t4m36, _t4m37, _t4m38, _t4m39, _t4m40;

        /// <summary>
        /// Group t6 storage. Together with t1, t2, t3 and t4 this makes five groups and two hundred
        /// slot fields in all.
        /// </summary>
        private string _t6m1, _t6m2, _t6m3, _t6m4, _t6m5;
        private string _t6m6, _t6m7, _t6m8, _t6m9, _t6m10;
        private string _t6m11, _t6m12, _t6m13, _t6m14, _t6m15;
        private string _t6m16, _t6m17, _t6m18, _t6m19, _t6m20;
        private string _t6m21, _t6m22, _t6m23, _t6m24, _t6m25;
        private string _t6m26, _t6m27, _t6m28, _t6m29, _t6m30;
        private string _t6m31, _t6m32, _t6m33, _t6m34, _t6m35;
        private string _t6m36, _t6m37, _t6m38, _t6m39, _t6m40;


        /// <summary>
        /// Pass-through accessor over _childId. The setter replaces the value given to the
        /// constructor, and a null assigned here is returned as null by later reads.
        /// </summary>
        public string childId
        {
            get { return _childId; }
            set { _childId = value; }
        }
        /// <summary>
        /// Reads and writes _ChildName. A change here also changes what childFullName returns on
        /// its next read, because that value is never cached.
        /// </summary>
        public string childName
        {
            get { return _ChildName; }
            set { _ChildName = value; }
        }
        /// <summary>
        /// Reads and writes _ChildSurname, which childFullName places before the given name.
        /// </summary>
        public string childSurname
        {
            get { return _ChildSurname; }
            set { _ChildSurname = value; }
        }
        /// <summary>
        /// Has a getter only, so it can change only through childSurname and childName. It puts the
        /// surname first with one space between: surname "X" and name "Y" give "X Y".
        /// </summary>
        public string childFullName
        {
            // C# concatenation treats null as empty. A null name with surname "X" therefore yields
            // "X " with a trailing space, and when both are null the result is a single space
            // rather than null or an empty string.
            get { return _ChildSurname + " " + _ChildName; }
        }
        public string childBirthDate
        {
            // Returns the birth-date text exactly as stored, with no conversion or culture
            // formatting applied.
            get { return _ChildBirthDate; }
            // No parsing on set, so an invalid or empty date string is kept and handed back as is.
            set { _ChildBirthDate = value; }
        }


        /// <summary>
        /// First t1 slot. Every t-slot property has this same shape: the getter returns its field,
        /// and the setter stores whatever arrives, null included, with no trimming or length check.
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

        /// <summary>
        /// Slots are reached only by their named property; there is no indexer or array. Code that
        /// fills slots by number in a loop must map each number to its property itself.
        /// </summary>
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

        public string t1m12
        {
            get { return _t1m12; }
            set { _t1m12 = value; }
        }

        public string t1m13
        {
            get { return _t1m13; }
            set { _t1m13 = value; }
        }

        public string t1m14
        {
            get { return _t1m14; }
            set { _t1m14 = value; }
        }

        public string t1m15
        {
            get { return _t1m15; }
            set { _t1m15 = value; }
        }

        public string t1m16
        {
            get { return _t1m16; }
            set { _t1m16 = value; }
        }

        public string t1m17
        {
            get { return _t1m17; }
            set { _t1m17 = value; }
        }

        public string t1m18
        {
            get { return _t1m18; }
            set { _t1m18 = value; }
        }

        public string t1m19
        {
            get { return _t1m19; }
            set { _t1m19 = value; }
        }

        /// <summary>
        /// Strings are immutable, so a value stored here cannot be altered later through the
        /// caller's own reference; only another set replaces it.
        /// </summary>
        public string t1m20
        {
            get { return _t1m20; }
            set { _t1m20 = value; }
        }

        public string t1m21
        {
            get { return _t1m21; }
            set { _t1m21 = value; }
        }

        public string t1m22
        {
            get { return _t1m22; }
            set { _t1m22 = value; }
        }

        public string t1m23
        {
            get { return _t1m23; }
            set { _t1m23 = value; }
        }

        public string t1m24
        {
            get { return _t1m24; }
            set { _t1m24 = value; }
        }

        public string t1m25
        {
            get { return _t1m25; }
            set { _t1m25 = value; }
        }

        public string t1m26
        {
            get { return _t1m26; }
            set { _t1m26 = value; }
        }

        public string t1m27
        {
            get { return _t1m27; }
            set { _t1m27 = value; }
        }

        public string t1m28
        {
            get { return _t1m28; }
            set { _t1m28 = value; }
        }

        public string t1m29
        {
            get { return _t1m29; }
            set { _t1m29 = value; }
        }

        public string t1m30
        {
            get { return _t1m30; }
            set { _t1m30 = value; }
        }

        public string t1m31
        {
            get { return _t1m31; }
            set { _t1m31 = value; }
        }

        public string t1m32
        {
            get { return _t1m32; }
            set { _t1m32 = value; }
        }

        public string t1m33
        {
            get { return _t1m33; }
            set { _t1m33 = value; }
        }

        public string t1m34
        {
            get { return _t1m34; }
            set { _t1m34 = value; }
        }

        public string t1m35
        {
            get { return _t1m35; }
            set { _t1m35 = value; }
        }

        public string t1m36
        {
            get { return _t1m36; }
            set { _t1m36 = value; }
        }

        public string t1m37
        {
            get { return _t1m37; }
            set { _t1m37 = value; }
        }

        public string t1m38
        {
            get { return _t1m38; }
            set { _t1m38 = value; }
        }

        public string t1m39
        {
            get { return _t1m39; }
            set { _t1m39 = value; }
        }

        /// <summary>
        /// Last t1 slot. The group ends at 40, and this class gives a forty-first t1 value nowhere
        /// to be stored.
        /// </summary>
        public string t1m40
        {
            get { return _t1m40; }
            set { _t1m40 = value; }
        }

        //-----------------
        // second table
        //-----------------

        public string t2m1
        {
            // Start of group t2. Its getters and setters behave like those of t1 and return null
            // until assigned.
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

        /// <summary>
        /// An empty string and null are kept distinct in every slot, so a reader that treats both
        /// as blank has to check for each.
        /// </summary>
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

        public string t2m12
        {
            get { return _t2m12; }
            set { _t2m12 = value; }
        }

        public string t2m13
        {
            get { return _t2m13; }
            set { _t2m13 = value; }
        }

        public string t2m14
        {
            get { return _t2m14; }
            set { _t2m14 = value; }
        }

        public string t2m15
        {
            get { return _t2m15; }
            set { _t2m15 = value; }
        }

        public string t2m16
        {
            get { return _t2m16; }
            set { _t2m16 = value; }
        }

        public string t2m17
        {
            get { return _t2m17; }
            set { _t2m17 = value; }
        }

        public string t2m18
        {
            get { return _t2m18; }
            set { _t2m18 = value; }
        }

        public string t2m19
        {
            get { return _t2m19; }
            set { _t2m19 = value; }
        }

        public string t2m20
        {
            get { return _t2m20; }
            set { _t2m20 = value; }
        }

        public string t2m21
        {
            get { return _t2m21; }
            set { _t2m21 = value; }
        }

        public string t2m22
        {
            get { return _t2m22; }
            set { _t2m22 = value; }
        }

        public string t2m23
        {
            get { return _t2m23; }
            set { _t2m23 = value; }
        }

        public string t2m24
        {
            get { return _t2m24; }
            set { _t2m24 = value; }
        }

        public string t2m25
        {
            get { return _t2m25; }
            set { _t2m25 = value; }
        }

        public string t2m26
        {
            get { return _t2m26; }
            set { _t2m26 = value; }
        }

        public string t2m27
        {
            get { return _t2m27; }
            set { _t2m27 = value; }
        }

        public string t2m28
        {
            get { return _t2m28; }
            set { _t2m28 = value; }
        }

        public string t2m29
        {
            get { return _t2m29; }
            set { _t2m29 = value; }
        }

        public string t2m30
        {
            get { return _t2m30; }
            set { _t2m30 = value; }
        }

        public string t2m31
        {
            get { return _t2m31; }
            set { _t2m31 = value; }
        }

        public string t2m32
        {
            get { return _t2m32; }
            set { _t2m32 = value; }
        }

        public string t2m33
        {
            get { return _t2m33; }
            set { _t2m33 = value; }
        }

        public string t2m34
        {
            get { return _t2m34; }
            set { _t2m34 = value; }
        }

        public string t2m35
        {
            get { return _t2m35; }
            set { _t2m35 = value; }
        }

        public string t2m36
        {
            get { return _t2m36; }
            set { _t2m36 = value; }
        }

        public string t2m37
        {
            get { return _t2m37; }
            set { _t2m37 = value; }
        }

        public string t2m38
        {
            get { return _t2m38; }
            set { _t2m38 = value; }
        }

        public string t2m39
        {
            get { return _t2m39; }
            set { _t2m39 = value; }
        }

        /// <summary>
        /// Last t2 slot, closing the group at forty like t1.
        /// </summary>
        public string t2m40
        {
            get { return _t2m40; }
            set { _t2m40 = value; }
        }


        //-----------------
        // third table
        //-----------------

        public string t3m1
        {
            // Group t3 begins here. Its values are independent of t1 and t2 even for the same slot
            // number, so t3m1 and t1m1 can hold different text.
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

        public string t3m12
        {
            get { return _t3m12; }
            set { _t3m12 = value; }
        }

        public string t3m13
        {
            get { return _t3m13; }
            set { _t3m13 = value; }
        }

        public string t3m14
        {
            get { return _t3m14; }
            set { _t3m14 = value; }
        }

        public string t3m15
        {
            get { return _t3m15; }
            set { _t3m15 = value; }
        }

        public string t3m16
        {
            get { return _t3m16; }
            set { _t3m16 = value; }
        }

        public string t3m17
        {
            get { return _t3m17; }
            set { _t3m17 = value; }
        }

        public string t3m18
        {
            get { return _t3m18; }
            set { _t3m18 = value; }
        }

        public string t3m19
        {
            get { return _t3m19; }
            set { _t3m19 = value; }
        }

        /// <summary>
        /// Setting a slot twice keeps only the later value. No history or change flag is kept, so a
        /// reader cannot tell a slot that was assigned null from one that was never assigned.
        /// </summary>
        public string t3m20
        {
            get { return _t3m20; }
            set { _t3m20 = value; }
        }

        public string t3m21
        {
            get { return _t3m21; }
            set { _t3m21 = value; }
        }

        public string t3m22
        {
            get { return _t3m22; }
            set { _t3m22 = value; }
        }

        public string t3m23
        {
            get { return _t3m23; }
            set { _t3m23 = value; }
        }

        public string t3m24
        {
            get { return _t3m24; }
            set { _t3m24 = value; }
        }

        public string t3m25
        {
            get { return _t3m25; }
            set { _t3m25 = value; }
        }

        public string t3m26
        {
            get { return _t3m26; }
            set { _t3m26 = value; }
        }

        public string t3m27
        {
            get { return _t3m27; }
            set { _t3m27 = value; }
        }

        public string t3m28
        {
            get { return _t3m28; }
            set { _t3m28 = value; }
        }

        public string t3m29
        {
            get { return _t3m29; }
            set { _t3m29 = value; }
        }

        public string t3m30
        {
            get { return _t3m30; }
            set { _t3m30 = value; }
        }

        public string t3m31
        {
            get { return _t3m31; }
            set { _t3m31 = value; }
        }

        public string t3m32
        {
            get { return _t3m32; }
            set { _t3m32 = value; }
        }

        public string t3m33
        {
            get { return _t3m33; }
            set { _t3m33 = value; }
        }

        public string t3m34
        {
            get { return _t3m34; }
            set { _t3m34 = value; }
        }

        public string t3m35
        {
            get { return _t3m35; }
            set { _t3m35 = value; }
        }

        public string t3m36
        {
            get { return _t3m36; }
            set { _t3m36 = value; }
        }

        public string t3m37
        {
            get { return _t3m37; }
            set { _t3m37 = value; }
        }

        public string t3m38
        {
            get { return _t3m38; }
            set { _t3m38 = value; }
        }

        public string t3m39
        {
            get { return _t3m39; }
            set { _t3m39 = value; }
        }

        /// <summary>
        /// Last t3 slot; the group again stops at forty.
        /// </summary>
        public string t3m40
        {
            get { return _t3m40; }
            set { _t3m40 = value; }
        }



        //-----------------
        // fourth table
        //-----------------

        public string t4m1
        {
            // Group t4 begins here, with the same forty-slot shape and null-until-set behaviour as
            // the groups before it.
            get { return _t4m1; }
            set { _t4m1 = value; }
        }
        public string t4m2
        {
            get { return _t4m2; }
            set { _t4m2 = value; }
        }
        public string t4m3
        {
            get { return _t4m3; }
            set { _t4m3 = value; }
        }
        public string t4m4
        {
            get { return _t4m4; }
            set { _t4m4 = value; }
        }
        public string t4m5
        {
            get { return _t4m5; }
            set { _t4m5 = value; }
        }
        public string t4m6
        {
            get { return _t4m6; }
            set { _t4m6 = value; }
        }

        public string t4m7
        {
            get { return _t4m7; }
            set { _t4m7 = value; }
        }

        public string t4m8
        {
            get { return _t4m8; }
            set { _t4m8 = value; }
        }

        public string t4m9
        {
            get { return _t4m9; }
            set { _t4m9 = value; }
        }

        public string t4m10
        {
            get { return _t4m10; }
            set { _t4m10 = value; }
        }

        public string t4m11
        {
            get { return _t4m11; }
            set { _t4m11 = value; }
        }

        public string t4m12
        {
            get { return _t4m12; }
            set { _t4m12 = value; }
        }

        public string t4m13
        {
            get { return _t4m13; }
            set { _t4m13 = value; }
        }

        public string t4m14
        {
            get { return _t4m14; }
            set { _t4m14 = value; }
        }

        public string t4m15
        {
            get { return _t4m15; }
            set { _t4m15 = value; }
        }

        public string t4m16
        {
            get { return _t4m16; }
            set { _t4m16 = value; }
        }

        public string t4m17
        {
            get { return _t4m17; }
            set { _t4m17 = value; }
        }

        public string t4m18
        {
            get { return _t4m18; }
            set { _t4m18 = value; }
        }

        public string t4m19
        {
            get { return _t4m19; }
            set { _t4m19 = value; }
        }

        /// <summary>
        /// No member of this class reads the t-slots for its own use, so nothing inside it depends
        /// on their content. What each slot means rests entirely with the code that sets and reads
        /// it.
        /// </summary>
        public string t4m20
        {
            get { return _t4m20; }
            set { _t4m20 = value; }
        }

        public string t4m21
        {
            get { return _t4m21; }
            set { _t4m21 = value; }
        }

        public string t4m22
        {
            get { return _t4m22; }
            set { _t4m22 = value; }
        }

        public string t4m23
        {
            get { return _t4m23; }
            set { _t4m23 = value; }
        }

        public string t4m24
        {
            get { return _t4m24; }
            set { _t4m24 = value; }
        }

        public string t4m25
        {
            get { return _t4m25; }
            set { _t4m25 = value; }
        }

        public string t4m26
        {
            get { return _t4m26; }
            set { _t4m26 = value; }
        }

        public string t4m27
        {
            get { return _t4m27; }
            set { _t4m27 = value; }
        }

        public string t4m28
        {
            get { return _t4m28; }
            set { _t4m28 = value; }
        }

        public string t4m29
        {
            get { return _t4m29; }
            set { _t4m29 = value; }
        }

        public string t4m30
        {
            get { return _t4m30; }
            set { _t4m30 = value; }
        }

        public string t4m31
        {
            get { return _t4m31; }
            set { _t4m31 = value; }
        }

        public string t4m32
        {
            get { return _t4m32; }
            set { _t4m32 = value; }
        }

        public string t4m33
        {
            get { return _t4m33; }
            set { _t4m33 = value; }
        }

        public string t4m34
        {
            get { return _t4m34; }
            set { _t4m34 = value; }
        }

        public string t4m35
        {
            get { return _t4m35; }
            set { _t4m35 = value; }
        }

        public string t4m36
        {
            get { return _t4m36; }
            set { _t4m36 = value; }
        }

        public string t4m37
        {
            get { return _t4m37; }
            set { _t4m37 = value; }
        }

        public string t4m38
        {
            get { return _t4m38; }
            set { _t4m38 = value; }
        }

        public string t4m39
        {
            get { return _t4m39; }
            set { _t4m39 = value; }
        }

        /// <summary>
        /// Last t4 slot.
        /// </summary>
        public string t4m40
        {
            get { return _t4m40; }
            set { _t4m40 = value; }
        }

        // sixth table

        public string t6m1
        {
            // Group t6 begins here, the last of the five groups, with the same forty-slot shape as
            // the others.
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

        public string t6m12
        {
            get { return _t6m12; }
            set { _t6m12 = value; }
        }

        public string t6m13
        {
            get { return _t6m13; }
            set { _t6m13 = value; }
        }

        public string t6m14
        {
            get { return _t6m14; }
            set { _t6m14 = value; }
        }

        public string t6m15
        {
            get { return _t6m15; }
            set { _t6m15 = value; }
        }

        public string t6m16
        {
            get { return _t6m16; }
            set { _t6m16 = value; }
        }

        public string t6m17
        {
            get { return _t6m17; }
            set { _t6m17 = value; }
        }

        public string t6m18
        {
            get { return _t6m18; }
            set { _t6m18 = value; }
        }

        public string t6m19
        {
            get { return _t6m19; }
            set { _t6m19 = value; }
        }

        /// <summary>
        /// The class has no reset or clear member. Reusing an instance for another child therefore
        /// leaves earlier slot values in place unless each one is set again.
        /// </summary>
        public string t6m20
        {
            get { return _t6m20; }
            set { _t6m20 = value; }
        }

        public string t6m21
        {
            get { return _t6m21; }
            set { _t6m21 = value; }
        }

        public string t6m22
        {
            get { return _t6m22; }
            set { _t6m22 = value; }
        }

        public string t6m23
        {
            get { return _t6m23; }
            set { _t6m23 = value; }
        }

        public string t6m24
        {
            get { return _t6m24; }
            set { _t6m24 = value; }
        }

        public string t6m25
        {
            get { return _t6m25; }
            set { _t6m25 = value; }
        }

        public string t6m26
        {
            get { return _t6m26; }
            set { _t6m26 = value; }
        }

        public string t6m27
        {
            get { return _t6m27; }
            set { _t6m27 = value; }
        }

        public string t6m28
        {
            get { return _t6m28; }
            set { _t6m28 = value; }
        }

        public string t6m29
        {
            get { return _t6m29; }
            set { _t6m29 = value; }
        }

        public string t6m30
        {
            get { return _t6m30; }
            set { _t6m30 = value; }
        }

        public string t6m31
        {
            get { return _t6m31; }
            set { _t6m31 = value; }
        }

        public string t6m32
        {
            get { return _t6m32; }
            set { _t6m32 = value; }
        }

        public string t6m33
        {
            get { return _t6m33; }
            set { _t6m33 = value; }
        }

        public string t6m34
        {
            get { return _t6m34; }
            set { _t6m34 = value; }
        }

        public string t6m35
        {
            get { return _t6m35; }
            set { _t6m35 = value; }
        }

        public string t6m36
        {
            get { return _t6m36; }
            set { _t6m36 = value; }
        }

        public string t6m37
        {
            get { return _t6m37; }
            set { _t6m37 = value; }
        }

        public string t6m38
        {
            get { return _t6m38; }
            set { _t6m38 = value; }
        }

        public string t6m39
        {
            get { return _t6m39; }
            set { _t6m39 = value; }
        }

        /// <summary>
        /// Final slot of the last group. With it an instance holds two hundred slot values plus the
        /// four identity strings, all as plain strings.
        /// </summary>
        public string t6m40
        {
            get { return _t6m40; }
            set { _t6m40 = value; }
        }

    }
}
