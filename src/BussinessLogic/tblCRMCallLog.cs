/*
 * Holds one CRM call log entry as settable properties with no logic: log numbers, who logged the
 * call and for which customer, caller and product details, status, notes, and closing and
 * follow-up dates and times.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCRMCallLog
    {
        /// <summary>
        /// The only non-nullable value type here, so it reads 0 on a new instance, while every
        /// other property starts as null.
        /// </summary>
        public long lngLogNumber { get; set; }
        public Nullable<long> lngSourceLogNumber { get; set; }
        /// <summary>
        /// Date and time are kept in two separate nullable DateTime properties, so a caller that
        /// wants one moment must combine them and handle either one being null.
        /// </summary>
        public Nullable<System.DateTime> datLogDate { get; set; }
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
        /// <summary>
        /// Problem and solution notes are plain strings with no length limit set in this class.
        /// </summary>
        public string memProblemNotes { get; set; }
        public string memSolutionNotes { get; set; }
        public Nullable<System.DateTime> datCallClosedDate { get; set; }
        public Nullable<System.DateTime> datCallClosedTime { get; set; }
        /// <summary>
        /// A nullable byte, not a bool, so callers test numeric values and must treat null apart
        /// from 0.
        /// </summary>
        public Nullable<byte> fIsSpecialPriorityCall { get; set; }
        public Nullable<System.DateTime> datFollowUpDate { get; set; }
        public Nullable<System.DateTime> datFollowUpTime { get; set; }
    }
}
