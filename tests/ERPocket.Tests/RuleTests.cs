/*
 * Tests the rules below the pages by calling the model and view model directly. For storage rules,
 * Database gives each test a new in-memory SQLite connection and points the static DBConnection
 * fields of ConsumptionPoint and Counter at it. For entry rules, Entering builds a Driver from
 * TestData.Loaded and calls PrepareEnter without opening any page, then sets reading texts and
 * reads back the difference, colour, check result and command states. The expected numbers are
 * worked through in the comments: the differences on "Lgh 1 el" fit a last reading of 1000 and a
 * previous consumption of 100.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PRIDELOR.Data;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace ERPocket.Tests
{
    /// <summary>
    /// The rules that the download, the reading entry and the send rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The two static DBConnection fields are shared by all tests. The assembly-wide
        /// DisableTestParallelization in Driver.cs stops two tests from repointing them at the same
        /// time.
        /// </summary>
        static SQLiteConnection Database()
        {
            // storeDateTimeAsTicks false makes sqlite-net store DateTime values as text rather
            // than as ticks.
            var connection = new SQLiteConnection(":memory:", storeDateTimeAsTicks: false);
            ConsumptionPoint.DBConnection = connection;
            Counter.DBConnection = connection;
            connection.CreateTable<ConsumptionPoint>();
            connection.CreateTable<Counter>();
            connection.CreateTable<CounterReadingInfo>();
            return connection;
        }

        [Fact]
        public void AKBDSReaderLoadsEveryColumnTypeItsEscapesAndSettings()
        {
            var connection = Database();
            // Each table is given as a name line, a row count, a header of "Name:type" pairs and
            // then quoted rows.
            string stream = "AKBDSStream\r\n1\r\n1\r\nx\r\n2026-12-01 00:00:00\r\n2\r\n" +
                "Counter\r\n3\r\n\"CounterCode:int\",\"CounterNumber:string\",\"Constant:double\",\"LastReading:double\",\"LastReadingDate:datetime\",\"ReadingBackwards:bool\",\"Unknown:string\",\"Sign:int\"\r\n" +
                "\"1\",\"a@_cb@_ec@_dd@_be@f\",\"1,5\",\"2.25\",\"2026-01-31 13:05:00\",\"True\",\"x\",\"-1\"\r\n" +
                "\"2\",\"\",\"\",\"7\",\"2026-02-01 00:00:00\",\"False\",\"\",\"1\"\r\n" +
                "SingletonSettings\r\n1\r\n\"HostName:string\",\"WarnLevel:int\",\"SettingCode:int\"\r\n\"server:81\",\"15\",\"0\"\r\n";
            // In this stream, "1,5" and "2.25" are both read as decimals, an empty double becomes
            // 0 and an empty string stays "". The Unknown column, which Counter has no member for,
            // is skipped without failing the load. The SingletonSettings table fills the single
            // Settings row.
            Assert.True(new AKBDSReader(connection, "ERPocket").LoadFromString(stream));

            var first = connection.Find<Counter>(1);
            // The @_ escape sequences in the stored value are expanded into quote, at sign, line
            // break and apostrophe, as this assertion spells out.
            Assert.Equal("a\"b@c\r\nd'e@f", first.CounterNumber);
            Assert.Equal((1.5, 2.25, -1, true), (first.Constant, first.LastReading, first.Sign, first.ReadingBackwards));
            Assert.Equal(new DateTime(2026, 1, 31, 13, 5, 0), first.LastReadingDate);
            var second = connection.Find<Counter>(2);
            Assert.Equal(("", 0.0, 7.0), (second.CounterNumber, second.Constant, second.LastReading));
            var settings = connection.Table<Settings>().Single();
            Assert.Equal(("server:81", 15), (settings.HostName, settings.WarnLevel));

            // The same stream with an altered header makes LoadFromString return false rather than
            // throw.
            Assert.False(new AKBDSReader(connection, "ERPocket").LoadFromString("AKBDSStream\r\n2\r\n1\r\nx\r\n" + stream.Substring(23)));
        }

        [Fact]
        public void SettingsBuildTheWebServiceURLAndOnlyDeactivate()
        {
            var settings = new Settings();
            Assert.Equal("http://host:81/ERPocketWebService/WebServiceERPocket.asmx", settings.WebServiceURLFromHostAndFolder("host:81", settings.Folder));
            Assert.Equal("https://host/ERPocketWebService/WebServiceERPocket.asmx", settings.WebServiceURLFromHostAndFolder("https://host", settings.Folder));
            Assert.Equal("http://host/WebServiceERPocket.asmx", settings.WebServiceURLFromHostAndFolder("host", ""));
            Assert.False(settings.IsActivated);
            // IsActivated can never be switched on by assignment. Only clearing it is allowed, and
            // clearing it after an activation code was set leaves the model deactivated.
            Assert.Throws<Exception>(() => settings.IsActivated = true);
            settings.ActivationCode = Driver.ActivationCode;
            settings.IsActivated = false;
            Assert.False(settings.IsActivated);
        }

        /// <summary>
        /// Builds a counter whose last reading was taken the given number of days before today and
        /// whose new reading is dated today, with sign 1.
        /// </summary>
        static Counter ReadCounter(double lastReading, double? reading, int days = 30, double constant = 1)
        {
            var today = DateTime.Today;
            return new Counter
            {
                LastReading = lastReading,
                LastReadingDate = today.AddDays(-days),
                Constant = constant,
                Sign = 1,
                CounterReadingInfo = new CounterReadingInfo { Reading = reading, ReadingDate = today },
            };
        }

        [Fact]
        public void CounterConsumptionPerMonth()
        {
            // Consumption is scaled to the length of the month. For example, 60 over 30 days gives
            // 60 for November's 30 days, 62 over 31 days also gives 60, and 60 over 30 days gives
            // 62 for December's 31 days.
            Assert.Equal(60, ReadCounter(100, 160).Consumption(2026, 11));
            Assert.Equal(60, ReadCounter(100, 162, days: 31).Consumption(2026, 11));
            Assert.Equal(62, ReadCounter(100, 160, days: 30).Consumption(2026, 12));
            // Zero days between the two readings gives null rather than a division by zero, and a
            // missing reading also gives null.
            Assert.Null(ReadCounter(100, 160, days: 0).Consumption(2026, 11));
            Assert.Null(ReadCounter(100, null).Consumption(2026, 11));

            var backwards = ReadCounter(100, 40);
            backwards.ReadingBackwards = true;
            // Reading backwards counts down, so going from 100 to 40 is a consumption of 60.
            Assert.Equal(60, backwards.Consumption(2026, 11));

            var direct = ReadCounter(100, 25, constant: 2);
            direct.ConsumptionReadings = true;
            // With ConsumptionReadings the reading itself is the consumption, multiplied by the
            // constant: 25 × 2 = 50.
            Assert.Equal(50, direct.Consumption(2026, 11));

            var wrapped = ReadCounter(9950, 30, constant: 2);
            wrapped.CounterReadingInfo.WrapAround = true;
            // With wrap-around, 160 matches (10000 − 9950 + 30) × 2.
            Assert.Equal(160, wrapped.Consumption(2026, 11));

            var changed = ReadCounter(100, 10);
            changed.CounterReadingInfo.NewCounter = true;
            changed.CounterReadingInfo.StopReading = 150;
            changed.CounterReadingInfo.StartReading = 0;
            changed.CounterReadingInfo.NewConstant = 3;
            // A counter change adds the old counter's part and the new counter's part: (150 − 100)
            // × 1 + (10 − 0) × 3 = 80.
            Assert.Equal(80, changed.Consumption(2026, 11));

            var negative = ReadCounter(100, 160);
            negative.Sign = -1;
            Assert.Equal(-60, negative.Consumption(2026, 11));

            var first = ReadCounter(-1, 500);
            // A last reading of −1 yields no consumption, yet the counter is still ready to save.
            // A counter without a reading is not ready to save.
            Assert.Null(first.Consumption(2026, 11));
            Assert.True(first.ReadyToSave(2026, 11));
            Assert.False(ReadCounter(100, null).ReadyToSave(2026, 11));
            Assert.Null(first.ConsumptionForReading(null, 10, 1, false));
        }

        [Fact]
        public void ConsumptionPointTotalsItsCountersAndDecidesWhenToSave()
        {
            var connection = Database();
            connection.Insert(new ConsumptionPoint { ConsumptionPointCode = 1, ConsumptionYear = 2026, ConsumptionMonth = 11 });
            foreach (int code in new[] { 11, 12 })
            {
                var counter = ReadCounter(100, null);
                counter.CounterCode = code;
                counter.ConsumptionPointCode = 1;
                connection.Insert(counter);
            }
            var point = connection.Find<ConsumptionPoint>(1);
            point.Load();
            point.Counters[0].CounterReadingInfo.Reading = 130;
            // With one of the two counters unread, the point has no total, is allowed to save and
            // is not yet ready to save.
            Assert.Null(point.GetConsumption());
            Assert.True(point.OKToSave());
            Assert.False(point.ReadyToSave());

            point.Counters[1].CounterReadingInfo.NeedInfoGeneral = true;
            // A NeedInfoGeneral flag on the unread counter is enough to make the point ready to
            // save.
            Assert.True(point.ReadyToSave());
            point.Counters[1].CounterReadingInfo.NeedInfoGeneral = false;
            point.Counters[1].CounterReadingInfo.Reading = 110;
            // Consumption is cached, so it has to be invalidated after a reading changes. The
            // total is then 30 + 10 = 40.
            point.InvalidateConsumptionCache();
            Assert.Equal(40, point.Consumption);
            point.Save();
            Assert.True(connection.Find<ConsumptionPoint>(1).ReadingComplete);
            // Saving a point fetched fresh from the database, without Load, keeps the
            // ReadingComplete flag that was stored before.
            connection.Find<ConsumptionPoint>(1).Save();
            Assert.True(connection.Find<ConsumptionPoint>(1).ReadingComplete);

            point.Counters[1].CounterReadingInfo.Reading = 50;
            point.InvalidateConsumptionCache();
            // A reading of 50, below the last reading of 100, makes the point fail OKToSave.
            Assert.False(point.OKToSave());
        }

        /// <summary>
        /// Entry on route "Runda B" (Garage, then Lgh 1 el) at the given point, without the pages.
        /// </summary>
        static Driver Entering(int index, Action<ERPocketModel> setUp = null)
        {
            var driver = TestData.Loaded(setUp);
            // Route index 1 is the second route, "Runda B". In that route, entry index 1 is "Lgh 1
            // el" and index 0 is "Garage".
            driver.ViewModel.SelectedRouteIndex = 1;
            driver.ViewModel.PrepareEnter(index);
            return driver;
        }

        static (string, Color) Diff(ERPocketViewModel viewModel, string reading)
        {
            // The view model recomputes the difference only when RefreshConsumption is called
            // after the reading text is set.
            viewModel.EnterReadingText = reading;
            viewModel.RefreshConsumption();
            return (viewModel.EnterReadingDiff, viewModel.EnterReadingDiffColor);
        }

        [Fact]
        public void DifferenceToThePreviousPeriodInTextAndColour()
        {
            // StopLevel 50, together with the warning level of 30 named in the messages of the
            // next test, decides the colours. For example, 1120 − 1000 = 120 is +20% against 100,
            // while 1020 gives 20, which is −80%.
            var viewModel = Entering(1, model => model.Settings.StopLevel = 50).ViewModel;
            Assert.Equal(("+20%", Color.Green), Diff(viewModel, "1120"));
            Assert.Equal(("0%", Color.Green), Diff(viewModel, "1100"));
            Assert.Equal(("+40%", Color.Red), Diff(viewModel, "1140"));
            // The −80% falls below the stop level and gets its own colour, and a reading below the
            // last reading shows "Neg".
            Assert.Equal(("-80%", Color.Fuchsia), Diff(viewModel, "1020"));
            Assert.Equal(("Neg", Color.Red), Diff(viewModel, "900"));
            Assert.Equal(("?", Color.Black), Diff(viewModel, ""));
            viewModel.EnterCounterReadingInfo.NeedInfo = true;
            // When the reading is empty or NeedInfo is set, the difference is unknown and is shown
            // as "?" in black.
            Assert.Equal(("?", Color.Black), Diff(viewModel, "1120"));

            viewModel.EnterCounterReadingInfo.NeedInfo = false;
            viewModel.EnterConsumptionPointIndex = 0;
            // The Garage point gives "Saknas" instead of a percentage.
            Assert.Equal(("Saknas", Color.Black), Diff(viewModel, "60"));
        }

        static (bool, string, int) Check(ERPocketViewModel viewModel, string reading)
        {
            Diff(viewModel, reading);
            // The silent check returns whether the reading may be accepted, together with the
            // message and the number of beeps, without showing an alert.
            bool ok = viewModel.ConsumptionOKSilent(out string message, out int beeps);
            return (ok, message, beeps);
        }

        [Fact]
        public void ConsumptionCheckBlocksAndWarns()
        {
            var driver = Entering(1, model => { model.Settings.StopLevel = 50; model.Settings.EnableWarningBeep = true; });
            var viewModel = driver.ViewModel;
            // A negative consumption or a difference above StopLevel is refused. A difference
            // above the warning level only warns, and each warning gives one beep while
            // EnableWarningBeep is on.
            Assert.Equal((false, "Negativ förbrukning. Kontrollera så att det inte har varit mätarbyte!", 1), Check(viewModel, "900"));
            Assert.Equal((false, "Förbrukningen avviker mer än 50% från föregående förbrukning. Så stor avvikelse accepteras inte!", 1), Check(viewModel, "1160"));
            Assert.Equal((true, "Förbrukningen avviker mer än 30% från föregående förbrukning", 1), Check(viewModel, "1140"));
            Assert.Equal((true, "", 0), Check(viewModel, "1120"));

            driver.Model.Settings.EnableWarningFlashBeep = true;
            driver.Model.Settings.EnableWarningMessage = false;
            driver.Model.Settings.EnableWarningNoExit = true;
            // With flash beep on the count becomes 4, with messages off the message is empty, and
            // EnableWarningNoExit turns the +40% warning into a refusal.
            Assert.Equal((false, "", 4), Check(viewModel, "1140"));
            viewModel.EnterCounterReadingInfo.NeedInfoGeneral = true;
            // NeedInfoGeneral bypasses the check entirely, so even a negative consumption passes.
            Assert.Equal((true, "", 0), Check(viewModel, "900"));
        }

        [Fact]
        public void CounterChangeDateRangeAndDefault()
        {
            var viewModel = Entering(1).ViewModel;
            // A new counter's date may lie between the last reading date and the day before today,
            // and its default is today minus 16 days.
            Assert.Equal(TestData.LastReadingDate, viewModel.MinNewCounterDate);
            Assert.Equal(DateTime.Today.AddDays(-1), viewModel.MaxNewCounterDate);
            Assert.Equal(DateTime.Today.AddDays(-16), viewModel.DefaultNewCounterDate);
            viewModel.EnterCounterReadingInfo.NewCounterDate = DateTime.Today.AddDays(-1);
            // The date before today is the maximum, and it still counts as invalid.
            Assert.True(viewModel.InvalidNewCounterDate);

            viewModel.EnterCounterReadingInfo.ReadingDate = TestData.LastReadingDate;
            // Moving the reading date back to the last reading date pulls the maximum and the
            // default down to that date as well.
            Assert.Equal(TestData.LastReadingDate, viewModel.MaxNewCounterDate);
            Assert.Equal(TestData.LastReadingDate, viewModel.DefaultNewCounterDate);
        }

        [Fact]
        public void EntryMovesOverCountersAndPoints()
        {
            var driver = TestData.Loaded(model => model.Settings.EnableWarningNoExit = true);
            var viewModel = driver.ViewModel;
            viewModel.SelectedRouteIndex = 0;
            // This adds point 1000 to route "Runda A" so that entry has a second point to move
            // into.
            viewModel.ConsumptionPointsInRoute.Add(new ConsumptionPointInRoute { ConsumptionPointCode = 1000, EstateName = "Björken", AddressName = "Storgatan 1" });
            viewModel.PrepareEnter(0);
            viewModel.ReadyToEnter();
            // On the very first counter there is nothing to go back to, so the Previous command is
            // disabled.
            Assert.False(viewModel.GoToPreviousCounter.CanExecute(null));

            Diff(viewModel, "9960");
            viewModel.GoToNextCounter.Execute(null);
            driver.Settle();
            Assert.Equal((0, 1), (viewModel.EnterConsumptionPointIndex, viewModel.EnterCounterIndex));
            Diff(viewModel, "9000");
            viewModel.GoToNextCounter.Execute(null);
            driver.Settle();
            // A reading of 9000 warns, and with EnableWarningNoExit on, Next stays on the same
            // counter and the warning is shown as an alert.
            Assert.Equal((0, 1), (viewModel.EnterConsumptionPointIndex, viewModel.EnterCounterIndex));
            Assert.Contains("ERPocket: Förbrukningen avviker mer än 30% från föregående förbrukning", driver.Phone.Alerts);

            Diff(viewModel, "600");
            viewModel.GoToNextCounter.Execute(null);
            driver.Settle();
            Assert.Equal((1, 0, "Lgh 1 el"), (viewModel.EnterConsumptionPointIndex, viewModel.EnterCounterIndex, viewModel.EnterInfoText));
            // On the last counter of the last point, the Next command is disabled.
            Assert.False(viewModel.GoToNextCounter.CanExecute(null));
            viewModel.GoToPreviousCounter.Execute(null);
            driver.Settle();
            Assert.Equal((0, 1), (viewModel.EnterConsumptionPointIndex, viewModel.EnterCounterIndex));

            Diff(viewModel, "100");
            // After reading 100 is entered on that counter, Previous is disabled as well, so going
            // back depends on the current reading and not only on the position.
            Assert.False(viewModel.GoToPreviousCounter.CanExecute(null));
        }

        [Fact]
        public void RoutePointsInSequenceWithAndWithoutCompleteOnes()
        {
            var model = TestData.Loaded().Model;
            var points = new ObservableCollection<ConsumptionPointInRoute>();
            model.GetConsumptionPointsInRoute(20, false, points);
            // Route 20 lists its points in route order, each with Index numbered from 0. Name
            // joins the estate and the address, and Detail holds the point's text.
            Assert.Equal(new[] { (1002, 0, "Björken, Storgatan 1", "Garage"), (1000, 1, "Björken, Storgatan 1", "Lgh 1 el") },
                points.Select(p => (p.ConsumptionPointCode, p.Index, p.Name, p.Detail)));
            model.DBConnection.Execute("update ConsumptionPoint set ReadingComplete = 1 where ConsumptionPointCode = 1002");
            model.GetConsumptionPointsInRoute(20, true, points);
            // Passing true leaves out completed points and renumbers Index over the points shown.
            // The same collection is refilled, not appended to.
            Assert.Equal(new[] { (1000, 0) }, points.Select(p => (p.ConsumptionPointCode, p.Index)));
        }
    }
}
