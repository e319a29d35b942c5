/*
 * Drives the device-only screens through Driver, which taps the line holding a given text and then
 * reads back the rendered screen text. Most tests start from TestData.Loaded, so the model already
 * holds routes, points and counters before the first page is built. Each test then checks what the
 * screen shows and also what was stored in the model's database, so a value counts as saved only
 * once it can be read back from the database. The tests cover settings, route choice, reading
 * entry with a counter change, About and the bug report.
 */
using System;
using System.Linq;
using Xunit;

namespace ERPocket.Tests
{
    /// <summary>
    /// The jobs on the device alone: settings, routes, reading entry, About and the bug report.
    /// </summary>
    public class PageJobTests
    {
        /// <summary>
        /// Only this test needs a Service, because it ends with a real download. The download is
        /// what turns the stored sync-date method into the consumption year and month of each
        /// point.
        /// </summary>
        [Fact]
        public void SyncDateSettingIsStoredAndDecidesTheNextDownloadsDate()
        {
            using var service = new Service();
            var driver = new Driver(Driver.ActivatedWithReader(service.Host));
            driver.Do("[meny] Synkdatum");
            Assert.Contains("[val] Synkdatum: Idag", driver.Screen);
            // The third entry of the list is stored as SyncDateMethod 2, so the stored value is
            // the zero-based position of the choice.
            driver.Do("[val]", "3");
            driver.Do("Klar");
            // This reads the row back from the table rather than from Model.Settings, which shows
            // that Klar wrote the value to the database.
            Assert.Equal(2, driver.Model.DBConnection.Table<Settings>().First().SyncDateMethod);
            driver.Do("[meny] Synkdatum");
            Assert.Contains("[val] Synkdatum: Första dagen i nästa månad", driver.Screen);
            driver.Do("Klar");
            // DoAndWait is needed because the download runs in the background while IsBusy is set,
            // and the point is only stored once that work ends.
            driver.DoAndWait("Hämta mätare att läsa");
            var point = driver.Model.GetConsumptionPoint(1000);
            // With "Första dagen i nästa månad" the point's period is this month.
            // DownloadShowsTheCountsAndAsksForToday shows that the default gives last month
            // instead.
            Assert.Equal((DateTime.Today.Year, DateTime.Today.Month), (point.ConsumptionYear, point.ConsumptionMonth));
        }

        [Fact]
        public void WarningLevelSettingIsStoredAndColoursTheDifference()
        {
            var driver = TestData.Loaded();
            driver.Do("[meny] Varningsnivå");
            Assert.Contains("[text] 30", driver.Screen);
            // The default level is 30. Once it is lowered to 10, the +20% difference below, which
            // is green at 30 in RuleTests, is coloured red.
            driver.Do("[text]", "10");
            driver.Do("Klar");
            Assert.Equal(10, driver.Model.DBConnection.Table<Settings>().First().WarnLevel);
            TestData.Enter(driver, "Runda B", "Lgh 1 el");
            // The offset of 1 targets the line after the "Avläsning" label, which is the entry
            // field that takes the typed reading.
            driver.Do("Avläsning", "1120", 1);
            Assert.Contains("Skillnad: +20%  (färg: Red)", driver.Screen);
            // After Klar and another Läs av tap with EnableWarningNoExit on, the changed event
            // must still hold exactly one handler, so these steps must not stack subscriptions.
            driver.Model.Settings.EnableWarningNoExit = true;
            driver.Do("Klar");
            driver.Do("[knapp] Läs av");
            Assert.Single(driver.ViewModel.OnEnterConsumptionPointChanged.GetInvocationList());
        }

        [Fact]
        public void ChooseRouteListsItsPointsInRouteOrder()
        {
            // The setUp runs before Phone.Load, so point 1002 is already complete in the database
            // when the route list is first built.
            var driver = TestData.Loaded(model => model.DBConnection.Execute("update ConsumptionPoint set ReadingComplete = 1 where ConsumptionPointCode = 1002"));
            driver.Do("Läs av");
            Assert.Contains("[val] Rutt: Runda A  (1=Runda A, 2=Runda B)", driver.Screen);
            Assert.Contains("[rad] Björken, Storgatan 3 / Värme", driver.Screen);
            driver.Do("[val]", "2");
            Assert.DoesNotContain("Garage", driver.Screen);
            // The switch brings completed points back, and the rows must then follow route order
            // with Garage first.
            driver.Do("[på/av] på");
            var rows = driver.Screen.Split('\n').Where(l => l.Contains("[rad]")).ToList();
            Assert.Equal(2, rows.Count);
            Assert.Contains("Björken, Storgatan 1 / Garage", rows[0]);
            Assert.Contains("Björken, Storgatan 1 / Lgh 1 el", rows[1]);
            driver.Do("Lgh 1 el");
            driver.Do("[knapp] Läs av");
            Assert.IsType<EnterReadingPage>(driver.Top);
            Assert.Equal("Lgh 1 el", driver.ViewModel.EnterInfoText);
        }

        [Fact]
        public void EnterReadingsComputesConsumptionAndDoneSavesThePoint()
        {
            var driver = TestData.Loaded();
            TestData.Enter(driver, "Runda A", null);
            Assert.Contains("Mätare 1 av 2", driver.Screen);
            driver.Do("Avläsning", "30", 1);
            driver.Do("[på/av] av");
            driver.Do("Nästa");
            Assert.Contains("Mätare 2 av 2", driver.Screen);
            // Radera removes the last typed character, so the key sequence 5,4,6,",",5,Radera,0
            // leaves "546,0".
            foreach (var key in new[] { "5", "4", "6", ",", "5", "Radera", "0" }) driver.Do("[knapp] " + key);
            Assert.Contains("[text] 546,0", driver.Screen);
            Assert.Contains("Förbrukning: 846", driver.Screen);
            Assert.Contains("Skillnad: +323%  (färg: Red)", driver.Screen);

            // The offset of 1 taps the control beneath the "Mätarbyte" label, which opens the
            // counter-change fields used in the next steps.
            driver.Do("Mätarbyte", offset: 1);
            driver.Do("Stoppställning", "520", 1);
            driver.Do("Startställning", "0", 1);
            driver.Do("Ny konstant", "2", 1);
            driver.Do("Nytt mätarnummer", "H-3", 1);
            driver.Do("Avläsning", "13", 1);
            // With stop 520, start 0, constant 2 and reading 13 filled in, the total shown is
            // expected to stay at 846.
            Assert.Contains("Förbrukning: 846", driver.Screen);
            driver.Do("Klar");
            Assert.IsType<SelectRoutePage>(driver.Top);
            // The first Klar saves the point and returns to the route page, and the second Klar
            // returns to the main screen, whose counters include the new reading and the new
            // counter.
            driver.Do("Klar");
            Assert.Contains("Avläsningar: 2", driver.Screen);
            Assert.Contains("Nya mätare: 1", driver.Screen);
            // Row 5002 must hold every counter-change value typed in, and point 1001 must be
            // marked complete.
            var saved = driver.Model.DBConnection.Find<CounterReadingInfo>(5002);
            Assert.Equal((13.0, 520.0, 0.0, 2.0, "H-3"), (saved.Reading.Value, saved.StopReading.Value, saved.StartReading.Value, saved.NewConstant.Value, saved.NewCounterNumber));
            Assert.True(driver.Model.GetConsumptionPoint(1001).ReadingComplete);
        }

        [Fact]
        public void AboutShowsNameVersionDateAndCopyright()
        {
            var driver = TestData.Loaded();
            driver.Do("[meny] Om ERPocket");
            var screen = driver.Screen;
            // All four texts are fixed values built into the app, so this check must be updated
            // whenever the version or date changes.
            foreach (var text in new[] { "ERPocket", "Version 2.1.6", "Datum 2019-04-24", "Copyright © 2014-2019" }) Assert.Contains(text, screen);
            driver.Do("Klar");
            Assert.IsType<MainPage>(driver.Top);
        }

        [Fact]
        public void BugReportIsSentOncePerTap()
        {
            var driver = TestData.Loaded();
            driver.Do("[meny] Bugrapport");
            driver.Do("[text]", "Knappen fastnar");
            driver.Do("Skicka");
            // Alerts holds exactly one entry, which proves a single Skicka tap sends the report
            // once. Each entry is prefixed with "ERPocket: ".
            Assert.Equal(new[] { "ERPocket: skickar bugrapport...(Knappen fastnar)" }, driver.Phone.Alerts);
        }
    }
}
