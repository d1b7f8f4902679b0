/*
 * Plain data record holding an integer id and five string fields, each exposed through a get/set
 * property with no checks. test1 builds its rows from it and looks properties up by name, so
 * renaming a property changes the sort names a request must send.
 */
using System.Web;

namespace WXControlShow.Data
{
    public class DataModel
    {
        private int cID;
        private string _iso;
        private string _name;
        private string _printable_name;
        private string _iso3;
        private string _numcode;

        public int CID
        {
            get { return cID; }
            set { cID = value; }
        }

        public string iso
        {
            get { return _iso; }
            set { _iso = value; }
        }


        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string printable_name
        {
            get { return _printable_name; }
            set { _printable_name = value; }
        }

        public string iso3
        {
            get { return _iso3; }
            set { _iso3 = value; }
        }

        public string numcode
        {
            get { return _numcode; }
            set { _numcode = value; }
        }
    }
}
