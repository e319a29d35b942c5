/*
 * Holds the reading entered for one counter, keyed by CounterCode. It also holds the data for a
 * meter change: whether a new meter was fitted, the old meter's stop reading and wrap flag, and
 * the new meter's start reading, constant and numbers. Counter.Load fetches or creates this row,
 * and Counter.Consumption reads it.
 */
using PRIDELOR.Common;
using System;
using SQLite;

namespace ERPocket
{
    public class CounterReadingInfo
    {
        DateTime mReadingDate;
        DateTime mNewCounterDate ;

        public CounterReadingInfo()
        {
            // NoValue marks a fresh object that has no counter yet; Counter.Load replaces it with
            // the real code before inserting the row.
            CounterCode = PRIDELORValue.NoValue;
			ReadingDateLocalTime = DateTime.Today; // Lokal tid!
			Reading = null;
            WrapAround = false;
            NewCounter = false;
            NeedInfo = false;
            NeedInfoGeneral = false;
            NewConstant = null;
            WrapAroundBeforeChange = false;
            StopReading = null;
            StartReading = null;
        }

        [PrimaryKey]
        public int CounterCode { get; set; }

        public DateTime ReadingDate
        {
            // The UTC and local-time variants share one stored value and differ only in
            // DateTimeKind. No time-zone conversion happens, so setting today's local date through
            // either one keeps the same calendar date.
            get { return DateTime.SpecifyKind(mReadingDate, DateTimeKind.Utc); }
            set { mReadingDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        [Ignore]
        public DateTime ReadingDateLocalTime
        {
            get { return DateTime.SpecifyKind(mReadingDate, DateTimeKind.Local); }
            set { mReadingDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        public double? Reading { get; set; }

        public Boolean WrapAround { get; set; }

        public Boolean NewCounter { get; set; }

        [MaxLength(250)]
        public string NewCounterNumber { get; set; }

        [MaxLength(250)]
        public string NewCounterNumber2 { get; set; }

        [MaxLength(250)]
        public string NewCounterNumber3 { get; set; }

        public double? NewConstant { get; set; }

        public Boolean WrapAroundBeforeChange { get; set; }

        public double? StopReading { get; set; }

        public double? StartReading { get; set; }

        public DateTime NewCounterDate
        {
            get { return DateTime.SpecifyKind(mNewCounterDate, DateTimeKind.Utc); }
            set { mNewCounterDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        [Ignore]
        public DateTime NewCounterDateLocalTime
        {
            get { return DateTime.SpecifyKind(mNewCounterDate, DateTimeKind.Local); }
            set { mNewCounterDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        /// <summary>
        /// Read by Counter.NeedInfo, where this flag counts only when NewCounter is set, while
        /// NeedInfoGeneral counts on its own.
        /// </summary>
        public Boolean NeedInfo { get; set; }

        public Boolean NeedInfoGeneral { get; set; }
        
        public void FixDatesAfterLoad()
        {
        }

        public void ResetReadingDateToToday()
        {
            ReadingDateLocalTime = DateTime.Today;
        }
    }
}
