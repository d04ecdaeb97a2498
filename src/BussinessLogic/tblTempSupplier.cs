/*
 * Holds a code, a name and four address lines as strings. These six properties match
 * tblTempLabel's strCustCode, strCustName and strAddress1 to strAddress4 by name and type.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblTempSupplier
    {
        public string strCustCode
        {
            get;
            set;
        }

        public string strCustName
        {
            get;
            set;
        }

        public string strAddress1
        {
            get;
            set;
        }

        public string strAddress2
        {
            get;
            set;
        }

        public string strAddress3
        {
            get;
            set;
        }

        public string strAddress4
        {
            get;
            set;
        }
    }
}
