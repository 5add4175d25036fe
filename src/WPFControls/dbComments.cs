/*
 * Holds two strings given to the constructor, a comment and a raw comment, and exposes them
 * unchanged through the read-write dbCom and dbComRaw properties.
 */
namespace CalsaLin.WPFControls
{
    class dbComments
    {

        string _dbCom;
        string _dbRaw;

        public string dbCom
        {
            get { return _dbCom; }
            set { _dbCom = value; }
        }
        public string dbComRaw
        {
            get { return _dbRaw; }
            set { _dbRaw = value; }
        }

        public dbComments(string comment, string dbComRaw)
        {
            this.dbCom = comment;
            this.dbComRaw = dbComRaw;
        }
    }
}
