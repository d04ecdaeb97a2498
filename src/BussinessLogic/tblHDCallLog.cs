/*
 * Holds one log record as plain properties with no behaviour; lngLogNumber is the only
 * non-nullable member, and lngSourceLogNumber is a separate long? that the class never checks
 * against it.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblHDCallLog
    {
        public long lngLogNumber { get; set; }
        public Nullable<long> lngSourceLogNumber { get; set; }
        public Nullable<System.DateTime> datLogDate { get; set; }
        /// <summary>
        /// Each DateTime? carries both a date and a time of day, and nothing here ties this value
        /// to datLogDate; the same holds for the closed and follow-up date and time pairs below.
        /// </summary>
        public Nullable<System.DateTime> datLogTime { get; set; }
        public string strLoggedBy { get; set; } 
        public string strCustCode { get; set; }
        public string strCustName { get; set; }
        public string strCustomerStatus { get; set; }
        public string strCallerName { get; set; }
        public string strPhoneNumber { get; set; }
        public string strCustomerPriority { get; set; }
        public string strCallStatus { get; set; }
        public string strSupportPerson { get; set; } 
        public string strProductCode { get; set; }
        public string strQuickNote { get; set; }
        public string memProblemNotes { get; set; }
        public string memSolutionNotes { get; set; } 
        public Nullable<System.DateTime> datCallClosedDate { get; set; }
        public Nullable<System.DateTime> datCallClosedTime { get; set; }
        public Nullable<byte> fIsSpecialPriorityCall { get; set; }
        public Nullable<System.DateTime> datFollowUpDate { get; set; }
        public Nullable<System.DateTime> datFollowUpTime { get; set; }
   }
}
