// Stand-in for the customer's ERPocket SOAP web service. Its data is data.json beside it; what is
// read from it is written out per request as the AKBDS text streams that the app loads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;

namespace ERPocketWebService
{
    public class WebServiceERPocket : IWebServiceERPocket
    {
        static readonly CultureInfo mSwedish = new CultureInfo("sv-SE");

        readonly JsonObject mData;
        readonly int mInterfaceVersion;
        readonly object mLock = new object();
        readonly Dictionary<string, int> mUsers = new Dictionary<string, int>();
        readonly Dictionary<int, int> mOpenSyncLogs = new Dictionary<int, int>();
        int mLastSyncLogCode;
        string mLastErrorMessage = "";

        public WebServiceERPocket(JsonObject data, int interfaceVersion)
        {
            mData = data;
            mInterfaceVersion = interfaceVersion;
        }

        public string SayHello(string name)
        {
            return "Hejsan " + name;
        }

        public int ERPocketGetInterfaceVersion()
        {
            return mInterfaceVersion;
        }

        /// <summary>
        /// The licence check: this stand-in has no licences to give.
        /// </summary>
        public Guid ERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, out int status, out string statusMessage)
        {
            status = 2;
            statusMessage = " (Licensservern har inga lediga licenser.)";
            return Guid.Empty;
        }

        /// <summary>
        /// No machine is activated here, so every machine is already deactivated.
        /// </summary>
        public int ERPocketDeActivate(string machineName)
        {
            return 2;
        }

        public int ERPocketLogin(Guid activationCode, string userName, string password)
        {
            if (activationCode == Guid.Empty || string.IsNullOrEmpty(userName)) return -1;
            lock (mLock)
            {
                if (!mUsers.TryGetValue(userName, out int userID))
                {
                    userID = mUsers.Count + 1;
                    mUsers[userName] = userID;
                }
                return userID;
            }
        }

        bool LoggedIn(int userID)
        {
            lock (mLock) return mUsers.ContainsValue(userID);
        }

        JsonObject Organization(int organizationCode)
        {
            return mData["Organizations"].AsArray().Select(o => o.AsObject())
                .FirstOrDefault(o => (int)o["OrganizationCode"] == organizationCode) ?? new JsonObject();
        }

        public string ERPocketGetCounterReadersAsAKBDS(int userID)
        {
            if (!LoggedIn(userID)) return "";
            lock (mLock) return AKBDS(("CounterReader", mData["CounterReader"].AsArray()));
        }

        /// <summary>
        /// Each point's consumption month is the month before the reading date.
        /// </summary>
        public string ERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, DateTime readingDate)
        {
            if (!LoggedIn(userID)) return "";
            var month = readingDate.AddMonths(-1);
            lock (mLock)
            {
                var organization = Organization(organizationCode);
                var points = new JsonArray();
                foreach (var point in Rows(organization, "ConsumptionPoint"))
                {
                    var row = point.DeepClone().AsObject();
                    row.Remove("ReadingComplete");
                    row["ConsumptionYear"] = month.Year;
                    row["ConsumptionMonth"] = month.Month;
                    row["ReadingComplete"] = false;
                    points.Add(row);
                }
                return AKBDS(("Estate", Rows(organization, "Estate")), ("Address", Rows(organization, "Address")),
                    ("ConsumptionPoint", points), ("Counter", Rows(organization, "Counter")));
            }
        }

        public string ERPocketGetRoutesAsAKBDS(int userID, int organizationCode)
        {
            if (!LoggedIn(userID)) return "";
            lock (mLock)
            {
                var organization = Organization(organizationCode);
                return AKBDS(("PRIDELORRoute", Rows(organization, "PRIDELORRoute")), ("PRIDELORRouteItem", Rows(organization, "PRIDELORRouteItem")));
            }
        }

        public int ERPocketBeginSaveCounterReadings(int userID, int organizationCode)
        {
            if (!LoggedIn(userID)) return -1;
            lock (mLock)
            {
                mLastSyncLogCode++;
                mOpenSyncLogs[mLastSyncLogCode] = organizationCode;
                Console.WriteLine("Synklogg " + mLastSyncLogCode + " öppnad för organisation " + organizationCode);
                return mLastSyncLogCode;
            }
        }

        public void ERPocketEndSaveCounterReadings(int syncLogCode)
        {
            lock (mLock)
            {
                mOpenSyncLogs.Remove(syncLogCode);
                Console.WriteLine("Synklogg " + syncLogCode + " stängd");
            }
        }

        public string ERPocketGetLastErrorMessage()
        {
            lock (mLock) return mLastErrorMessage;
        }

        public bool ERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround)
        {
            return ERPocketSaveCounterReadingNormal2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, false);
        }

        public bool ERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral)
        {
            return SaveReading(userID, syncLogCode, counterCode, reading, readingDate, "omslag " + wrapAround + ", behöver info " + needInfoGeneral, null);
        }

        public bool ERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo)
        {
            return ERPocketSaveCounterReadingNewCounter2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, false, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo);
        }

        public bool ERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo)
        {
            string details = "mätarbyte " + newCounterDate.ToString("yyyy-MM-dd") + ", stopp " + stopReading + ", start " + startReading +
                ", konstant " + newConstant + ", nummer " + newCounterNumber + ", behöver info " + (needInfo || needInfoGeneral);
            return SaveReading(userID, syncLogCode, counterCode, reading, readingDate, details, counter =>
            {
                if (newConstant != -1) counter["Constant"] = newConstant;
                if (!string.IsNullOrEmpty(newCounterNumber)) counter["CounterNumber"] = newCounterNumber;
                if (!string.IsNullOrEmpty(newCounterNumber2)) counter["CounterNumber2"] = newCounterNumber2;
                if (!string.IsNullOrEmpty(newCounterNumber3)) counter["CounterNumber3"] = newCounterNumber3;
            });
        }

        /// <summary>
        /// Keeps a reading under an open sync log for a counter of the log's organisation, and makes
        /// it the counter's last reading.
        /// </summary>
        bool SaveReading(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, string details, Action<JsonObject> changeCounter)
        {
            lock (mLock)
            {
                if (!LoggedIn(userID) || !mOpenSyncLogs.TryGetValue(syncLogCode, out int organizationCode))
                {
                    mLastErrorMessage = "Synkloggen " + syncLogCode + " är inte öppen.";
                    return false;
                }
                var counter = Rows(Organization(organizationCode), "Counter").Select(c => c.AsObject())
                    .FirstOrDefault(c => (int)c["CounterCode"] == counterCode);
                if (counter == null)
                {
                    mLastErrorMessage = "Räkneverket " + counterCode + " finns inte i databasen.";
                    return false;
                }
                changeCounter?.Invoke(counter);
                counter["LastReading"] = reading;
                counter["LastReadingDate"] = readingDate.Date.ToString("yyyy-MM-dd HH:mm:ss");
                Console.WriteLine("Synklogg " + syncLogCode + ": räkneverk " + counterCode + " (" + counter["CounterNumber"] + ") avläst " +
                    reading.ToString(mSwedish) + " den " + readingDate.ToString("yyyy-MM-dd") + ", " + details);
                return true;
            }
        }

        static JsonArray Rows(JsonObject organization, string table)
        {
            return organization[table]?.AsArray() ?? new JsonArray();
        }

        /// <summary>
        /// Writes tables as an AKBDS stream: four header lines, the sync date, the table count, and
        /// per table its name, row count, quoted "Column:Type" header and quoted rows.
        /// </summary>
        static string AKBDS(params (string Name, JsonArray Rows)[] tables)
        {
            var text = new StringBuilder();
            text.Append("AKBDSStream\r\n1\r\n1\r\nERPocketWebService\r\n");
            text.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n");
            text.Append(tables.Length + "\r\n");
            foreach (var table in tables)
            {
                text.Append(table.Name + "\r\n" + table.Rows.Count + "\r\n");
                var columns = table.Rows.Count > 0 ? table.Rows[0].AsObject().Select(c => c.Key).ToList() : new List<string>();
                text.Append(string.Join(",", columns.Select(c => "\"" + c + ":" + TypeName(table.Rows[0][c]) + "\"")) + "\r\n");
                foreach (var row in table.Rows)
                {
                    text.Append(string.Join(",", columns.Select(c => "\"" + Escape(Value(row[c])) + "\"")) + "\r\n");
                }
            }
            return text.ToString();
        }

        static string TypeName(JsonNode value)
        {
            switch (value.GetValueKind())
            {
                case System.Text.Json.JsonValueKind.Number:
                    return value.ToJsonString().Contains('.') ? "double" : "int";
                case System.Text.Json.JsonValueKind.True:
                case System.Text.Json.JsonValueKind.False:
                    return "bool";
                default:
                    return DateTime.TryParseExact((string)value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _) ? "datetime" : "string";
            }
        }

        /// <summary>
        /// Decimals are written with ',' and booleans as True/False.
        /// </summary>
        static string Value(JsonNode value)
        {
            switch (value.GetValueKind())
            {
                case System.Text.Json.JsonValueKind.Number:
                    return double.Parse(value.ToJsonString(), CultureInfo.InvariantCulture).ToString(mSwedish);
                case System.Text.Json.JsonValueKind.True:
                    return "True";
                case System.Text.Json.JsonValueKind.False:
                    return "False";
                default:
                    return (string)value;
            }
        }

        static string Escape(string value)
        {
            return value.Replace("@", "@_e").Replace("\"", "@_c").Replace("'", "@_b").Replace("\r\n", "@_d");
        }
    }
}
