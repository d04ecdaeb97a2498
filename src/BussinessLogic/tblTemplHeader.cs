/*
 * Holds one template header with start and end periods and years, the last posting date, period
 * and year, and three nullable byte flags. No logic checks the end against the start.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTemplHeader
    {
        public string strTemplCode
        {
            get;
            set;
        }

        public string strTemplName
        {
            get;
            set;
        }

        /// <summary>
        /// Periods are nullable ints and years are nullable longs. Ordering two points needs the
        /// year compared first and the period only on a tie, so year 2 period 1 comes after year 1
        /// period 12.
        /// </summary>
        public Nullable<int> intStartPeriod
        {
            get;
            set;
        }

        public Nullable<long> intStartYear
        {
            get;
            set;
        }

        public Nullable<int> intEndPeriod
        {
            get;
            set;
        }

        public Nullable<long> intEndYear
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastPostDate
        {
            get;
            set;
        }

        public Nullable<int> intLastPostPeriod
        {
            get;
            set;
        }

        public Nullable<long> intLastPostYear
        {
            get;
            set;
        }

        /// <summary>
        /// Spelled strUserId with a lower-case d, unlike strUserID on the other classes, which
        /// matters to any case-sensitive name match.
        /// </summary>
        public string strUserId
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }

        public string strVerNo
        {
            get;
            set;
        }

        public Nullable<byte> fIsPeriodic
        {
            get;
            set;
        }

        public Nullable<byte> fIsReversing
        {
            get;
            set;
        }

        public Nullable<byte> fIsStoredJrnl
        {
            get;
            set;
        }
    }
}
