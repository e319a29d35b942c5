/*
 * Checks which page start puts on top for three stored setups: nothing stored, only a host name,
 * and an activated device holding a lone counter row.
 */
using System;
using Xunit;

namespace ERPocket.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLeadsToTheFirstMissingSetupStepAndChecksStoredDates()
        {
            var fresh = new Driver();
            Assert.IsType<SelectWebServicePage>(fresh.Top);
            // The main page stays at the navigation root, with setup pages pushed above it.
            Assert.IsType<MainPage>(((Xamarin.Forms.NavigationPage)fresh.App.MainPage).CurrentPage);

            var withHost = new Driver(model => model.Settings.HostName = "127.0.0.1:1");
            Assert.IsType<ActivatePage>(withHost.Top);

            var inconsistent = new Driver(model =>
            {
                Driver.Activated("127.0.0.1:1")(model);
                model.Settings.OrganizationCode = 1;
                // Inserted directly instead of loaded from a stream, so no reader or consumption
                // point backs it.
                model.DBConnection.Insert(new Counter { CounterCode = 1, LastReadingDate = new DateTime(2026, 11, 1, 13, 5, 0) });
            });
            Assert.IsType<MainPage>(inconsistent.Top);
            // Start ends on the main page with this alert rather than on a setup page.
            Assert.Contains("ERPocket: Problem med databasen", inconsistent.Phone.Alerts);
            Assert.Equal("Ingen avläsare vald", inconsistent.ViewModel.CounterReaderName);
        }
    }
}
