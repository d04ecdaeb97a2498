/*
 * Groups four string settings under a layout code. Each one is null until assigned, and none is
 * validated.
 */
namespace ZalmeNia.BussinessLogic
{
    public partial class tblWebConnectionDetail
    {
        public string strLayoutcode     { get; set; }
        public string stripaddrpath     { get; set; }
        public string strhttpuserid     { get; set; }
        public string strhttppasswd     { get; set; }
    }
}
