/*
 * Stores one consumption point as a SQLite row and aggregates the counters that belong to it. Load
 * reads the counters for this point's code through the shared static connection and loads each
 * counter's reading info; the counter-based methods rely on it having run. Consumption is the sum
 * of the counters' consumption for ConsumptionYear and ConsumptionMonth, cached until
 * InvalidateConsumptionCache is called. Save recomputes ReadingComplete from the counters, then
 * writes this row and every counter. Delete also prunes addresses and estates that are left
 * without children.
 */
using PRIDELOR.Common;
using SQLite;
using System.Collections.Generic;

namespace ERPocket
{
    public class ConsumptionPoint
    {
        public ConsumptionPoint() { }

        public int AddressCode { get; set; }

        [PrimaryKey, Unique]
        public int ConsumptionPointCode { get; set; }

        [MaxLength(250)]
        public string ConsumptionPointName { get; set; }

        [MaxLength(250)]
        public string ConsumptionPointDisplayName { get; set; }

        [MaxLength(250)]
        public string Comment { get; set; }

        [MaxLength(250)]
        public string TypeName { get; set; }

        [MaxLength(250)]
        public string ConsumptionPointNumber { get; set; }

        [MaxLength(250)]
        public string ConsumptionPointNumber2 { get; set; }

        [MaxLength(250)]
        public string ConsumptionPointNumber3 { get; set; }

        public int Sign { get; set; }

        public int ConsumptionYear { get; set; }

        public int ConsumptionMonth { get; set; }

        public double PreviousConsumption { get; set; }

        public bool ReadingComplete { get; set; }

        /// <summary>
        /// Reads through GetConsumption, so it returns the cached total until the cache is
        /// invalidated.
        /// </summary>
        [Ignore]
        public double? Consumption { get { return GetConsumption(); } }

        [Ignore]
        public string EstateName
        {
            get { return mEstateName; }
            set { mEstateName = value; }
        }

        [Ignore]
        public string AddressName
        {
            get { return mAddressName; }
            set { mAddressName = value; }
        }

        [Ignore]
        public string DisplayName
        {
            // Appends a space and Comment to the stored name, so a name "Main" with comment "roof"
            // reads "Main roof"; ToString returns the name without the comment.
            get { return mDisplayName + " " + Comment; }
            set { mDisplayName = value; }
        }

        public override string ToString()
        {
            return mDisplayName;
        }

        [Ignore]
        public double? ComparablePreviousConsumption
        {
            get
            {
                // Returns null when the stored value equals PRIDELORValue.NoValue; otherwise
                // applies Sign, so 120 with Sign -1 gives -120.
                if (PreviousConsumption == PRIDELORValue.NoValue)
                    return null;

                return PreviousConsumption * Sign;
            }
        }

        [Ignore]
        public List<Counter> Counters
        {
            get { return mCounters; }
        }

        [Ignore]
        public int CounterCount
        {
            get
            {
                if (mCounters == null)
                    return 0;

                return mCounters.Count;
            }
        }

        /// <summary>
        /// Shared by every instance and must be set before Load, Save or Delete is called.
        /// </summary>
        public static SQLiteConnection DBConnection;
        private List<Counter> mCounters;
        private string mDisplayName;
        private string mEstateName;
        private string mAddressName;
        
        /// <summary>
        /// Call this after any counter reading changes, because GetConsumption otherwise keeps
        /// returning the earlier total.
        /// </summary>
        public void InvalidateConsumptionCache()
        {
            mConsumptionCacheValid = false;
        }

        public void Load()
        {
            // Replaces any previously loaded counters; each counter then loads or creates its
            // reading info row, so Load also writes to the database.
            mCounters = new List<Counter>(DBConnection.Table<Counter>().Where(k => k.ConsumptionPointCode == ConsumptionPointCode));
            foreach (var counter in mCounters)
            {
                counter.Load();
            }
        }

        /// <summary>
        /// Iterates the loaded counters directly, so Load must have run first.
        /// </summary>
        public void ResetReadingDatesToTodayIfNoReading()
        {
            foreach (var counter in mCounters)
            {
                counter.ResetReadingDateToTodayIfNoReading();
            }
        }

        public void RefreshReadingComplete()
        {
            ReadingComplete = ReadyToSave();
        }

        public void Save()
        {
            // Recomputed first so the row written below carries the current flag.
            RefreshReadingComplete();
            DBConnection.Update(this);
            // Save works before Load; ReadyToSave above then keeps the stored ReadingComplete.
            if (mCounters != null)
            {
                foreach (var counter in mCounters)
                {
                    counter.Save();
                }
            }
        }

        public bool OKToSave()
        {
            double? consumption = GetConsumption();
            // Only a negative total blocks saving; a null total, which means at least one counter
            // has no usable consumption, is accepted.
            if (consumption == null || consumption >= 0)
                return true;
            else
                return false;
        }

        bool mConsumptionCacheValid;
        double? mConsumptionCache;

        public double? GetConsumption()
        {
            double? total;

            if (mConsumptionCacheValid)
                return mConsumptionCache;

            // Starts at zero, so a point with no counters yields 0. Nullable addition turns the
            // total null as soon as any counter returns null, and it stays null.
            total = 0;
            if (mCounters != null)
            {
                foreach (var counter in mCounters)
                {
                    total = total + counter.Consumption(ConsumptionYear, ConsumptionMonth);
                }
            }
            mConsumptionCache = total;
            mConsumptionCacheValid = true;

            return total;
        }

        public bool NeedInfo()
        {
            bool needInfo;
            needInfo = false;
            if (mCounters != null)
            {
                foreach (var counter in mCounters)
                {
                    needInfo = needInfo || counter.NeedInfo();
                }
            }
            return needInfo;
        }

        public bool ReadyToSave()
        {
            bool readyToSave = true;
            // Before Load there are no counters to look at, so the stored flag stands.
            if (mCounters == null)
                return ReadingComplete;
            foreach (var counter in mCounters)
            {
                // Once one counter is not ready, && short-circuits and the ReadyToSave of the
                // remaining counters, which also sets their ReadingComplete, is not called.
                readyToSave = readyToSave && counter.ReadyToSave(ConsumptionYear, ConsumptionMonth);
            }
            return readyToSave;
        }

        private void DeleteEmptyAddresses()
        {
            DBConnection.Execute("delete from Address where AddressCode not in (select AddressCode from ConsumptionPoint)");
        }

        private void DeleteEmptyEstates()
        {
            DBConnection.Execute("delete from Estate where EstateCode not in (select EstateCode from Address)");
        }
        
        /// <summary>
        /// Counters and their reading info go first, then this row. Addresses are pruned before
        /// estates so that an estate whose last address was just removed is pruned too.
        /// </summary>
        public void Delete()
        {
            foreach (var counter in mCounters)
            {
                counter.Delete();
            }
            DBConnection.Delete(this);
            DeleteEmptyAddresses();
            DeleteEmptyEstates();
        }
    }

}
