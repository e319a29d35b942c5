using System;
using System.Linq;
using PRIDELOR.Data;

namespace ERPocket.Tests
{
    /// <summary>
    /// What to read, written as an AKBDS stream and loaded the way the app loads a download. The
    /// counters were last read 30 days ago and the consumption month has 30 days, so a point's
    /// consumption is its counters' plain difference times their constant.
    /// </summary>
    public static class TestData
    {
        public static readonly DateTime LastReadingDate = DateTime.Today.AddDays(-30);

        static string Table(string name, string header, params string[] rows)
        {
            string columns = string.Join(",", header.Split(' ').Select(c => "\"" + c + "\""));
            return name + "\r\n" + rows.Length + "\r\n" + columns + "\r\n" +
                string.Concat(rows.Select(r => string.Join(",", r.Split('|').Select(v => "\"" + v + "\"")) + "\r\n"));
        }

        static string Counter(int code, int point, string number, double constant, double last, bool backwards = false)
        {
            return string.Join("|", point, code, number, "Mätare", "", "", constant.ToString(PRIDELOR.Common.PRIDELORFormat.PRIDELORCultureInfoSystem), last,
                LastReadingDate.ToString("yyyy-MM-dd HH:mm:ss"), 0, 1, backwards);
        }

        public static string Stream =
            "AKBDSStream\r\n1\r\n1\r\ntest\r\n2026-12-01 00:00:00\r\n7\r\n" +
            Table("CounterReader", "Name:string LastName:string OrganizationCode:int", "Anna|Berg|1") +
            Table("Estate", "EstateName:string EstateCode:int", "Björken|10") +
            Table("Address", "AddressName:string AddressCode:int EstateCode:int", "Storgatan 1|100|10", "Storgatan 3|101|10") +
            Table("ConsumptionPoint", "ConsumptionPointDisplayName:string Comment:string AddressCode:int ConsumptionPointCode:int Sign:int PreviousConsumption:double ConsumptionYear:int ConsumptionMonth:int",
                "Lgh 1 el||100|1000|1|100|2026|11", "Värme||101|1001|1|200|2026|11", "Garage||100|1002|1|-1|2026|11") +
            Table("Counter", "ConsumptionPointCode:int CounterCode:int CounterNumber:string CounterName:string Comment:string CounterGroupOrder:string Constant:double LastReading:double LastReadingDate:datetime NumberOfDecimals:int Sign:int ReadingBackwards:bool",
                Counter(5000, 1000, "E-1", 1, 1000), Counter(5001, 1001, "H-1", 10, 9950), Counter(5002, 1001, "H-2", 1, 500), Counter(5003, 1002, "G-1", 1, 50)) +
            Table("PRIDELORRoute", "Name:string Comment:string PRIDELORRouteCode:int OrganizationCode:int", "Runda B||20|1", "Runda A||21|1") +
            Table("PRIDELORRouteItem", "PRIDELORRouteCode:int RouteItemCode:int SequenceNumber:int", "20|1000|2", "20|1002|1", "21|1001|1");

        /// <summary>
        /// A device that is set up, with reader 1 chosen and the stream loaded.
        /// </summary>
        public static Driver Loaded(Action<ERPocketModel> setUp = null)
        {
            return new Driver(model =>
            {
                Driver.Activated("127.0.0.1:1")(model);
                new AKBDSReader(model.DBConnection, "ERPocket").LoadFromString(Stream);
                model.Settings.OrganizationCode = 1;
                setUp?.Invoke(model);
            });
        }

        /// <summary>
        /// Opens the route page from the main page, picks the route and starts entry at the row.
        /// </summary>
        public static void Enter(Driver driver, string route, string row)
        {
            driver.Do("Läs av");
            driver.Do("[val]", route == "Runda A" ? "1" : "2");
            if (row != null) driver.Do(row);
            driver.Do("[knapp] Läs av");
        }
    }
}
