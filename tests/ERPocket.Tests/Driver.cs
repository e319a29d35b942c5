using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ERPocket;
using FormsDevice;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ERPocket.Tests
{
    /// <summary>
    /// Starts App on the device stand-in with the head's ISQLite on a fresh database file, and
    /// drives it through the screen's commands.
    /// </summary>
    public class Driver
    {
        public const string ActivationCode = "{3f2504e0-4f89-11d3-9a0c-0305e82c3301}";

        public Phone Phone;
        public App App;
        public ERPocketViewModel ViewModel;
        public ERPocketModel Model;

        public Driver(Action<ERPocketModel> setUp = null, string folder = null)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder ?? Path.Combine(Path.GetTempPath(), "erpocket-test-" + Guid.NewGuid()));
            Assert.NotNull(typeof(ERPocket.Linux.SQLite_Linux));
            Phone = Phone.Start(new StringWriter());
            App = new App();
            ViewModel = ((MainPage)((NavigationPage)App.MainPage).CurrentPage).ERPocketViewModel;
            Model = ViewModel.ERPocketModel;
            setUp?.Invoke(Model);
            Phone.Load(App);
            Settle();
        }

        /// <summary>
        /// Behind activation: the test's own code gives the model a host, a machine name and an
        /// activation code.
        /// </summary>
        public static Action<ERPocketModel> Activated(string host)
        {
            return model =>
            {
                model.Settings.HostName = host;
                model.ActivatedMachineName = "testmaskin";
                model.ActivationCode = ActivationCode;
            };
        }

        /// <summary>
        /// Activated, with counter reader 1 stored and chosen.
        /// </summary>
        public static Action<ERPocketModel> ActivatedWithReader(string host)
        {
            return model =>
            {
                Activated(host)(model);
                model.DBConnection.Insert(new CounterReader { OrganizationCode = 1, Name = "Anna", LastName = "Berg" });
                model.Settings.OrganizationCode = 1;
            };
        }

        public string Screen
        {
            get { return Phone.Screen(); }
        }

        public Page Top
        {
            get { return Phone.TopPage; }
        }

        public void Settle()
        {
            Phone.Loop.RunFor(TimeSpan.FromMilliseconds(50));
        }

        public void Until(Func<bool> condition)
        {
            Assert.True(Phone.Loop.RunUntil(condition, TimeSpan.FromSeconds(30)), "Väntade förgäves:\n" + Screen);
            Settle();
        }

        /// <summary>
        /// The screen number of the line holding the text, plus the offset.
        /// </summary>
        public int Number(string text, int offset = 0)
        {
            string screen = Screen;
            var lines = Regex.Matches(screen, @"^\s*(\d+)\. (.*)$", RegexOptions.Multiline);
            var line = lines.FirstOrDefault(l => l.Groups[2].Value == text) ?? lines.FirstOrDefault(l => l.Groups[2].Value.Contains(text));
            if (line != null) return int.Parse(line.Groups[1].Value) + offset;
            throw new Exception("Finns inte på skärmen: " + text + "\n" + screen);
        }

        /// <summary>
        /// Taps the view whose line holds the text, or gives it the argument.
        /// </summary>
        public void Do(string text, string argument = null, int offset = 0)
        {
            int number = Number(text, offset);
            Assert.DoesNotMatch(@"(?m)^\s*" + number + @"\. .*\(avstängd\)$", Screen);
            Phone.Execute(number + (argument == null ? "" : " " + argument));
            Settle();
        }

        /// <summary>
        /// Taps and waits for the view model to finish the server work that the tap began.
        /// </summary>
        public void DoAndWait(string text)
        {
            Do(text);
            Until(() => !ViewModel.IsBusy);
        }
    }

    /// <summary>
    /// The web service stand-in on a free loopback port.
    /// </summary>
    public sealed class Service : IDisposable
    {
        readonly WebApplication mApp;

        public string Host { get; }

        public Service(int interfaceVersion = 6)
        {
            mApp = global::ERPocketWebService.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--InterfaceVersion", interfaceVersion.ToString(), "--Logging:LogLevel:Default", "Warning" });
            Task.Run(() => mApp.StartAsync()).Wait();
            var address = mApp.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Host = new Uri(address).Authority;
        }

        public void Dispose()
        {
            Task.Run(async () => { await mApp.StopAsync(); await mApp.DisposeAsync(); }).Wait();
        }
    }
}
