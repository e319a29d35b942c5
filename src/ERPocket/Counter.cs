/*
 * A single meter belonging to a consumption point, stored as a SQLite row next to a separate
 * CounterReadingInfo row that holds the current reading. Load pairs the counter with that row,
 * creating and inserting a default one when it is missing, so that Save and Delete can update or
 * remove both rows. Consumption turns the last reading and the new reading into a consumption
 * scaled to the days of a given month. After a meter change it uses the old meter's stop reading
 * and the new meter's readings. ReadyToSave and NeedInfo feed the aggregate flags of
 * ConsumptionPoint.
 */
using PRIDELOR.Common;
using SQLite;
using System;
using System.Text;

namespace ERPocket
{
    public class Counter
    {
        public Counter() { }

        public static SQLiteConnection DBConnection;

        public int ConsumptionPointCode { get; set; }

        [PrimaryKey, Unique]
        public int CounterCode { get; set; }

        [MaxLength(250)]
        public string CounterName { get; set; }

        public double Constant { get; set; }

        [MaxLength(250)]
        public string Comment { get; set; }

        [MaxLength(250)]
        public string CounterNumber { get; set; }

        [MaxLength(250)]
        public string CounterNumber2 { get; set; }

        [MaxLength(250)]
        public string CounterNumber3 { get; set; }

        public double LastReading { get; set; }

        DateTime mLastReadingDate;

        public DateTime LastReadingDate
        {
            // The stored value is labelled UTC on the way in and out without shifting its ticks;
            // LastReadingDateLocalTime relabels the same ticks as local.
            get { return DateTime.SpecifyKind(mLastReadingDate, DateTimeKind.Utc); }
            set { mLastReadingDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        [Ignore]
        public DateTime LastReadingDateLocalTime
        {
            get { return DateTime.SpecifyKind(mLastReadingDate, DateTimeKind.Local); }
            set { mLastReadingDate = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        }

        public int NumberOfDecimals { get; set; }

        [MaxLength(250)]
        public string CounterGroupOrder { get; set; }

        public int Sign { get; set; }

        public bool ConsumptionReadings { get; set; }

        public bool ReadingBackwards { get; set; }

        public bool ReadingComplete { get; set; }
        
        [Ignore]
        public CounterReadingInfo CounterReadingInfo { get; set; }
        
        public override string ToString()
        {
            StringBuilder Desc = new StringBuilder();
            if (CounterGroupOrder.Length > 0)
            {
                Desc.Append(CounterGroupOrder);
                Desc.Append(": ");
            }
            if (CounterName.Length > 0)
            {
                Desc.Append(CounterName);
                Desc.Append(' ');
            }
            Desc.Append(' ');
            Desc.Append(CounterNumber);
            if (Comment.Length > 0)
            {
                Desc.Append(' ');
                Desc.Append(Comment);
            }
            return Desc.ToString();
        }

        public void Load()
        {
            FixDatesAfterLoad();
            // Takes the first reading info with this CounterCode. When none exists, a default one
            // is created whose CounterCode is still NoValue, and the code is set below.
            CounterReadingInfo = DBConnection.Table<CounterReadingInfo>().Where(k => k.CounterCode == CounterCode).FirstOrDefault();
            if (CounterReadingInfo == null)
            {
                CounterReadingInfo = new CounterReadingInfo();
            }
            else
            {
                CounterReadingInfo.FixDatesAfterLoad();
            }
            if (CounterReadingInfo.CounterCode == PRIDELORValue.NoValue)
            {
                CounterReadingInfo.CounterCode = CounterCode;
            }
            // Inserting or replacing here makes sure the row exists, so the plain Update in Save
            // has a row to change.
            DBConnection.InsertOrReplace(CounterReadingInfo);
        }

        public void ResetReadingDateToTodayIfNoReading()
        {
            // Only a counter still without a reading gets today's date, so an entered reading
            // keeps its own date.
            if (CounterReadingInfo.Reading == null)
            {
                CounterReadingInfo.ReadingDate = DateTime.Today;
            }
        }

        public void Save()
        {
            DBConnection.Update(this);
            DBConnection.Update(CounterReadingInfo);
        }
        
        public void Delete()
        {
            DBConnection.Delete(this);
            DBConnection.Delete(CounterReadingInfo);
        }

        /// <summary>
        /// Returns 10 raised to the digit count of the reading rounded to an integer. For example,
        /// 987 gives 1000 and 45 gives 100.
        /// </summary>
        private double? GetWrapValue(double? reading)
        {
            double wrapvalue;
            int i;
            int reading_int;

            wrapvalue = 1;
            reading_int = Convert.ToInt32(reading);
            for (i = reading_int.ToString().Length; i > 0; i = i - 1)
                wrapvalue = wrapvalue * 10;
            return wrapvalue;
        }
        
        public double? ConsumptionForReading(double? lastReading, double? thisReading, double? constant, Boolean wrapAround)
        {
            // Stays null when any input is null. Otherwise the code takes the entered value itself
            // or the difference, negated for backwards meters, then adds the wrap value when
            // wrapAround is set and multiplies by constant. For example, last 990, this 15, wrap
            // on and constant 1 give (15 - 990 + 1000) * 1 = 25.
            double? consumption = null;

            if ((lastReading != null) && (thisReading != null) && (constant != null))
            {
                if (ConsumptionReadings)
                    // Tillåt direkt inmatad förbrukning
                    consumption = thisReading;
                else
                {
                    // Beräkna förbrukning
                    consumption = thisReading - lastReading;
                    if (ReadingBackwards)
                        consumption = -consumption;
                }
                // Låt wrapvärdet (wrapAround) avgöra om man ska räkna förluster eller räkna direkt.
                double? wrapvalue ;
                if (wrapAround)
                    wrapvalue = GetWrapValue(lastReading);
                else
                    wrapvalue = 0;
                consumption = (consumption + wrapvalue) * constant;
            }

            return consumption;
        }

        public double? Consumption(int consumptionYear, int consumptionMonth)
        {
            double? Result = null;
            var DaysSinceLastReading = 0;

            try
            {
                // Whole days from the last reading date to the reading info's date. If an
                // exception occurs the count stays 0, which leads to a null result.
                DaysSinceLastReading = CounterReadingInfo.ReadingDate.Date.Subtract(LastReadingDate).Days;
            }
            catch
            {
            }

            // Consumption is computed only when the new reading is dated at least one day after
            // the last one, a reading has been entered and a previous reading exists.
            if (DaysSinceLastReading > 0)
            {
                if (CounterReadingInfo.Reading != null && LastReading != PRIDELORValue.NoValue)
                {
                    // First calculate consumption as consumed. Then multiply by global multiplier.
                    if (CounterReadingInfo.NewCounter)
                    {
                        // After a meter change, the old meter runs from LastReading to its stop
                        // reading with the old constant and wrap flag. The new meter runs from its
                        // start reading to the current reading with NewConstant. The two parts are
                        // added, and a null part makes the sum null.
                        Result = ConsumptionForReading(LastReading, CounterReadingInfo.StopReading, Constant, CounterReadingInfo.WrapAroundBeforeChange);
                        if (Result != PRIDELORValue.NoValue)
                        {
                            var ResultAfterChange = ConsumptionForReading(CounterReadingInfo.StartReading, CounterReadingInfo.Reading, CounterReadingInfo.NewConstant, CounterReadingInfo.WrapAround);
                            Result = Result + ResultAfterChange;
                        }
                    }
                    else
                    {
                        Result = ConsumptionForReading(LastReading, CounterReadingInfo.Reading, Constant, CounterReadingInfo.WrapAround);
                    }
                    // Consumption is now total for real period. Adjust it to month by multiplying by number of days in month and then dividing by days in real period.
                    if (Result != PRIDELORValue.NoValue)
                    {
                        var ConsumptionMonthDays = DateTime.DaysInMonth(consumptionYear, consumptionMonth);
                        // Scales the period total to the consumption month: 62 units over 31 days,
                        // in a 30-day month, gives 62 * 30 / 31 = 60.
                        Result = Result * ConsumptionMonthDays / DaysSinceLastReading;
  
                    }
                }
            }
            // Sign sets the direction of the result; a null result stays null.
            Result = Sign * Result;
            return Result;
        }    
        
        public bool NeedInfo()
        {
            return (CounterReadingInfo.NewCounter && CounterReadingInfo.NeedInfo) || CounterReadingInfo.NeedInfoGeneral;
        }

        public bool ReadyToSave(int consumptionYear, int consumptionMonth)
        {
            // Also stores the verdict in ReadingComplete. The counter counts as complete when it
            // needs information or yields a consumption. With no consumption, it is complete only
            // if a reading was entered and there is no previous reading.
            if (!NeedInfo() && Consumption(consumptionYear, consumptionMonth) == null)
            {
                if (CounterReadingInfo.Reading != null && LastReading == PRIDELORValue.NoValue) // No previous reading (consumption will be null even if the reading is marked as complete). This can be acceptable but we might want to warn.
                    ReadingComplete = true;
                else
                    ReadingComplete = false;
            }
            else
            {
                ReadingComplete = true;
            }
            return ReadingComplete;
        }

        public void FixDatesAfterLoad()
        {
        }
    }
}
