using System;
using System.Linq;
using Xunit;

namespace ERPocket.Tests
{
    /// <summary>
    /// The jobs that talk to the web service stand-in, through App and its pages.
    /// </summary>
    public class ServiceJobTests
    {
        /// <summary>
        /// The reading is written through the model and not through the pages, so the counts and
        /// command states must be refreshed by hand before Skicka avläsningar can be enabled.
        /// </summary>
        static void SetReading(Driver driver, int consumptionPointCode, double reading)
        {
            var point = driver.Model.GetConsumptionPoint(consumptionPointCode);
            point.Load();
            foreach (var counter in point.Counters) counter.CounterReadingInfo.Reading = reading;
            point.Save();
            driver.ViewModel.RefreshAllCounts();
            driver.ViewModel.RefreshCanExecutes();
        }

        static Driver Downloaded(Service service, Action<ERPocketModel> setUp = null)
        {
            // The default setUp activates the device and stores and chooses counter reader 1
            // before the download.
            var driver = new Driver(setUp ?? Driver.ActivatedWithReader(service.Host));
            driver.DoAndWait("Hämta mätare att läsa");
            return driver;
        }

        [Fact]
        public void ChooseWebServiceTestsTheHostAndSavesIt()
        {
            using var service = new Service();
            var driver = new Driver();
            Assert.IsType<SelectWebServicePage>(driver.Top);
            driver.Do("[text]", service.Host);
            // Save stays disabled until Testa has reached the host.
            Assert.Contains("[knapp] Spara (avstängd)", driver.Screen);
            driver.DoAndWait("Testa");
            Assert.Contains("Kontakten med webtjänsten fungerar!", driver.Screen);
            driver.Do("Spara");
            // Saving stores the tested host and then moves on to activation.
            Assert.Equal(service.Host, driver.Model.Settings.HostName);
            Assert.IsType<ActivatePage>(driver.Top);
        }

        [Fact]
        public void ChooseWebServiceShowsTheConnectionErrorForAHostWhereNothingListens()
        {
            var driver = new Driver();
            driver.Do("[text]", "127.0.0.1:1");
            driver.DoAndWait("Testa");
            Assert.False(driver.ViewModel.LastWebServiceConnectionTestOK);
            Assert.False(string.IsNullOrEmpty(driver.ViewModel.SyncStatusMessage));
            // The connection error text is both kept in SyncStatusMessage and shown on the screen,
            // and Save stays disabled.
            Assert.Contains(driver.ViewModel.SyncStatusMessage, driver.Screen);
            Assert.Contains("[knapp] Spara (avstängd)", driver.Screen);
        }

        [Fact]
        public void ActivateShowsTheLicenceRefusal()
        {
            using var service = new Service();
            var driver = new Driver(model => model.Settings.HostName = service.Host);
            // Aktivera stays disabled until a machine name exists, and "Skapa ett unikt namn"
            // fills it with a new GUID.
            Assert.Contains("[knapp] Aktivera (avstängd)", driver.Screen);
            driver.Do("Skapa ett unikt namn");
            Assert.True(Guid.TryParse(driver.ViewModel.ActivateMachineName, out _));
            driver.DoAndWait("[knapp] Aktivera");
            // The service refuses the licence, so the device stays unactivated and Klar stays
            // disabled.
            Assert.Contains("Det inga fler licenser för aktivering på servern", driver.Screen);
            Assert.False(driver.Model.IsActivated);
            Assert.Contains("[knapp] Klar (avstängd)", driver.Screen);

            driver.Model.Settings.HostName = "127.0.0.1:1";
            driver.DoAndWait("[knapp] Aktivera");
            Assert.Contains("Kunde inte kontakta webtjänsten.", driver.Screen);
            // After a connection failure Aktivera is enabled again, so the user can retry.
            Assert.DoesNotContain("[knapp] Aktivera (avstängd)", driver.Screen);
        }

        [Fact]
        public void DeactivateClearsTheActivationAndGoesBackToActivation()
        {
            using var service = new Service();
            var driver = new Driver(Driver.Activated(service.Host));
            // The reader list is downloaded after the page loads, so the test waits until a
            // downloaded name appears.
            driver.Until(() => driver.Screen.Contains("Karl"));
            driver.Do("[knapp] Avaktivera");
            Assert.IsType<DeActivatePage>(driver.Top);
            driver.Model.Settings.HostName = "127.0.0.1:1";
            driver.DoAndWait("[knapp] Avaktivera");
            Assert.Contains("Kunde inte kontakta webtjänsten.", driver.Screen);
            // A failed deactivation call keeps the device activated.
            Assert.True(driver.Model.IsActivated);
            driver.Model.Settings.HostName = service.Host;
            driver.DoAndWait("[knapp] Avaktivera");
            Assert.Contains("Denna var redan avaktiverad enligt servern.", driver.Screen);
            // When the server reports the device as already deactivated, the device still clears
            // its activation and the reader list.
            Assert.False(driver.Model.IsActivated);
            Assert.Empty(driver.Model.CounterReaderList);
            driver.Do("Klar");
            Assert.IsType<ActivatePage>(driver.Top);
        }

        [Fact]
        public void ChooseCounterReaderDownloadsSortsAndSavesTheChoice()
        {
            using var service = new Service();
            var driver = new Driver(Driver.Activated(service.Host));
            // The choice list is built from the downloaded readers only after the call returns.
            driver.Until(() => driver.Screen.Contains("Karl"));
            Assert.Contains("(1=Anna Berg, 2=Eva Lund, 3=Karl Andersson)", driver.Screen);
            Assert.Contains("[knapp] Klar (avstängd)", driver.Screen);
            // The third entry, Karl Andersson, is chosen and stored as OrganizationCode 2.
            driver.Do("[val]", "3");
            driver.Do("Klar");
            Assert.IsType<MainPage>(driver.Top);
            Assert.Contains("Avläsare: Karl Andersson", driver.Screen);
            Assert.Equal(2, driver.Model.DBConnection.Table<Settings>().First().OrganizationCode);
        }

        [Fact]
        public void DownloadShowsTheCountsAndAsksForToday()
        {
            using var service = new Service();
            var driver = Downloaded(service);
            foreach (var count in new[] { "Fastigheter: 2", "Adresser: 3", "Förbrukningspunkter: 4", "Mätare: 5", "Rutter: 2" })
            {
                Assert.Contains(count, driver.Screen);
            }
            var lastMonth = DateTime.Today.AddMonths(-1);
            var point = driver.Model.GetConsumptionPoint(1000);
            // With the default sync-date method, the downloaded period is last month.
            Assert.Equal((lastMonth.Year, lastMonth.Month), (point.ConsumptionYear, point.ConsumptionMonth));

            driver.Model.Settings.HostName = "127.0.0.1:1";
            driver.DoAndWait("Hämta mätare att läsa");
            // The failed download's status names the host that could not be reached.
            Assert.Contains("127.0.0.1:1", driver.ViewModel.SyncStatusMessage);
        }

        [Fact]
        public void SendReadingsSendsCompletePointsAndRemovesThem()
        {
            using var service = new Service();
            var driver = Downloaded(service);
            SetReading(driver, 1000, 12345);
            driver.DoAndWait("Skicka avläsningar");
            Assert.Contains("Synkningen är klar", driver.Screen);
            Assert.Contains("[förlopp] 100%", driver.Screen);
            Assert.Contains("Avläsningar: 0", driver.Screen);
            // Only completed points are sent and removed, so the four downloaded points drop to
            // three and no alert is raised.
            Assert.Equal(3, driver.Model.NumberOfConsumptionPoints);
            Assert.Empty(driver.Phone.Alerts);

            driver.DoAndWait("Hämta mätare att läsa");
            // A new download brings back 12345 as counter 5000's last reading, which proves the
            // server stored the sent reading.
            Assert.Equal(12345, driver.Model.DBConnection.Find<Counter>(5000).LastReading);
        }

        [Fact]
        public void SendReadingsKeepsThePointsWhenTheSyncLogIsRefused()
        {
            using var first = new Service();
            var driver = Downloaded(first);
            SetReading(driver, 1000, 12345);
            // The second Service is one the device never downloaded from, so it refuses the sync
            // log.
            using var second = new Service();
            driver.Model.Settings.HostName = second.Host;
            driver.DoAndWait("Skicka avläsningar");
            Assert.Contains("ERPocket: Fick inte tillstånd att föra över avläsningar", driver.Phone.Alerts);
            // When permission is refused, nothing is removed, so all four points and the pending
            // reading remain.
            Assert.Equal(4, driver.Model.NumberOfConsumptionPoints);
            Assert.Contains("Avläsningar: 1", driver.Screen);

            driver.Model.Settings.HostName = "127.0.0.1:1";
            driver.DoAndWait("Skicka avläsningar");
            // A connection failure during the send also keeps the pending reading.
            Assert.Contains("ERPocket: Synkningen misslyckades (troligen på grund av saknat nät). Försök igen!", driver.Phone.Alerts);
            Assert.Contains("Avläsningar: 1", driver.Screen);
        }

        /// <summary>
        /// A stream that adds point 9999 and counter 9999, neither of which the service knows,
        /// straight into the device database.
        /// </summary>
        const string UnknownPoint =
            "AKBDSStream\r\n1\r\n1\r\ntest\r\n2026-12-01 00:00:00\r\n2\r\n" +
            "ConsumptionPoint\r\n1\r\n\"AddressCode:int\",\"ConsumptionPointCode:int\",\"ConsumptionPointDisplayName:string\",\"Comment:string\",\"Sign:int\",\"PreviousConsumption:double\",\"ConsumptionYear:int\",\"ConsumptionMonth:int\"\r\n" +
            "\"100\",\"9999\",\"Okänd\",\"\",\"1\",\"-1\",\"2026\",\"11\"\r\n" +
            "Counter\r\n1\r\n\"ConsumptionPointCode:int\",\"CounterCode:int\",\"CounterNumber:string\",\"CounterName:string\",\"Comment:string\",\"CounterGroupOrder:string\",\"Constant:double\",\"LastReading:double\",\"LastReadingDate:datetime\",\"Sign:int\"\r\n" +
            "\"9999\",\"9999\",\"X-9999\",\"\",\"\",\"\",\"1\",\"10\",\"2026-11-01 00:00:00\",\"1\"\r\n";

        [Fact]
        public void SendReadingsKeepsAPointTheServerRefusesAndShowsItsError()
        {
            using var service = new Service();
            var driver = Downloaded(service);
            new PRIDELOR.Data.AKBDSReader(driver.Model.DBConnection, "ERPocket").LoadFromString(UnknownPoint);
            SetReading(driver, 9999, 20);
            driver.DoAndWait("Skicka avläsningar");
            // The server's error for the unknown counter is shown with the counter number,
            // followed by a general alert, and the refused point stays on the device.
            Assert.Contains(driver.Phone.Alerts, a => a.Contains("för räkneverket X-9999") && a.Contains("Räkneverket 9999 finns inte i databasen."));
            Assert.Contains("ERPocket: Kunde inte föra över alla avläsningar till databasen. Försök igen litet senare!", driver.Phone.Alerts);
            Assert.NotNull(driver.Model.GetConsumptionPoint(9999));
        }

        [Fact]
        public void SendReadingsUsesTheVersionOneCallsOfAnOldServer()
        {
            using var service = new Service(1);
            var driver = Downloaded(service);
            new PRIDELOR.Data.AKBDSReader(driver.Model.DBConnection, "ERPocket").LoadFromString(UnknownPoint);
            SetReading(driver, 1000, 12345);
            SetReading(driver, 9999, 20);
            driver.DoAndWait("Skicka avläsningar");
            Assert.Contains(driver.Phone.Alerts, a => a.Contains("X-9999") && a.Contains("Exakt felmeddelande är inte tillgängligt med denna version av ERPocketWebService"));
            // 4 downloaded points plus 9999 make 5. Point 1000 is sent and removed and 9999 is
            // refused and kept, which leaves 4.
            Assert.Equal(4, driver.Model.NumberOfConsumptionPoints);
            // A second device downloading from the same service sees the reading that the
            // old-protocol send stored.
            var otherDevice = Downloaded(service);
            Assert.Equal(12345, otherDevice.Model.DBConnection.Find<Counter>(5000).LastReading);
        }

        [Fact]
        public void ALoginTheServerRefusesIsReported()
        {
            using var service = new Service();
            var driver = new Driver(model =>
            {
                Driver.Activated(service.Host)(model);
                // An empty machine name makes the server refuse the login, so UserID becomes −1
                // and no readers are loaded.
                model.ActivatedMachineName = "";
            });
            driver.Until(() => driver.Model.UserID == -1);
            Assert.Contains("Det gick inte att logga in på servern.", driver.Screen);
            Assert.Empty(driver.Model.CounterReaderList);
        }
    }
}
