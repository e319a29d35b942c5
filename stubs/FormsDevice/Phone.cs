// Stand-in for the phone and its Xamarin.Forms platform: it shows the top page on a text screen,
// sends Appearing and Disappearing as the top page changes, shows and answers alerts, and takes
// typed commands in place of taps. It does no more than a phone would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsDevice
{
    public class Phone
    {
        static Phone sCurrent;

        readonly TextWriter mOut;
        readonly List<object> mItems = new List<object>();
        Page mShownPage;
        bool mQuit;

        public MainLoop Loop { get; private set; }

        public Application App { get; private set; }

        /// <summary>
        /// Every alert shown, as "title: message".
        /// </summary>
        public List<string> Alerts { get; } = new List<string>();

        Phone(MainLoop loop, TextWriter output)
        {
            Loop = loop;
            mOut = output;
        }

        /// <summary>
        /// Starts the device on the calling thread, which becomes its main thread.
        /// </summary>
        public static Phone Start(TextWriter output)
        {
            var loop = new MainLoop();
            Device.PlatformServices = new PlatformServices(loop);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            if (sCurrent != null)
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(sCurrent, Page.AlertSignalName);
            }
            var phone = new Phone(loop, output);
            sCurrent = phone;
            // Only alert requests are answered here; unlike a real platform, nothing here
            // subscribes to action-sheet requests, so a DisplayActionSheet task never completes.
            MessagingCenter.Subscribe<Page, AlertArguments>(phone, Page.AlertSignalName,
                (page, args) => loop.Post(_ => phone.ShowAlert(args), null));
            return phone;
        }

        public void Load(Application app)
        {
            App = app;
            app.ModalPushed += (s, e) => Loop.Post(_ => ShowTop(), null);
            app.ModalPopped += (s, e) => Loop.Post(_ => ShowTop(), null);
            app.SendStart();
            ShowTop();
        }

        public Page TopPage
        {
            get
            {
                var modals = App.MainPage.Navigation.ModalStack;
                var top = modals.Count > 0 ? modals[modals.Count - 1] : App.MainPage;
                return top is NavigationPage navigationPage ? navigationPage.CurrentPage : top;
            }
        }

        void ShowTop()
        {
            foreach (var page in new[] { App.MainPage }.Concat(App.MainPage.Navigation.ModalStack))
            {
                // Here the flag is set by hand for the main page, each modal page and a navigation
                // page's current page, because nothing here makes renderers, which set it on a
                // real platform.
                page.IsPlatformEnabled = true;
                if (page is NavigationPage navigationPage) navigationPage.CurrentPage.IsPlatformEnabled = true;
            }
            var top = TopPage;
            if (top == mShownPage) return;
            mShownPage?.SendDisappearing();
            mShownPage = top;
            top.SendAppearing();
        }

        /// <summary>
        /// Every alert is answered at once with true, the accept answer, and is not left for the
        /// user to choose as on a real phone, so a two-button DisplayAlert here always gives true.
        /// </summary>
        void ShowAlert(AlertArguments args)
        {
            Alerts.Add(args.Title + ": " + args.Message);
            mOut.WriteLine("*** " + args.Title + ": " + args.Message + " [" + (args.Accept ?? args.Cancel) + "]");
            args.SetResult(true);
        }

        /// <summary>
        /// The top page's visible views, numbered from 1, as the screen shows them.
        /// </summary>
        public string Screen()
        {
            mItems.Clear();
            var text = new StringBuilder();
            var page = TopPage;
            text.AppendLine("=== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ===");
            foreach (var item in page.ToolbarItems)
            {
                Add(text, item, "[meny] " + item.Text + (item.IsEnabled ? "" : " (avstängd)"));
            }
            if (page is ContentPage contentPage) Show(text, contentPage.Content);
            return text.ToString();
        }

        void Add(StringBuilder text, object item, string line)
        {
            mItems.Add(item);
            text.AppendLine(mItems.Count.ToString().PadLeft(3) + ". " + line);
        }

        void Show(StringBuilder text, Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible) return;
            string off = element is VisualElement v && !v.IsEnabled ? " (avstängd)" : "";
            switch (element)
            {
                case StackLayout row when row.Orientation == StackOrientation.Horizontal && row.Children.All(c => c is Label):
                    Add(text, row, string.Join(" ", row.Children.Where(c => c.IsVisible).Select(c => ((Label)c).Text + ColorText(((Label)c).TextColor))));
                    break;
                case Layout<View> layout:
                    foreach (var child in layout.Children) Show(text, child);
                    break;
                case ScrollView scrollView:
                    Show(text, scrollView.Content);
                    break;
                case ContentView contentView:
                    Show(text, contentView.Content);
                    break;
                case Button button:
                    Add(text, button, "[knapp] " + button.Text + off);
                    break;
                case Label label:
                    Add(text, label, label.Text + ColorText(label.TextColor));
                    break;
                case Entry entry:
                    Add(text, entry, "[text] " + entry.Text + off);
                    break;
                case Switch toggle:
                    Add(text, toggle, "[på/av] " + (toggle.IsToggled ? "på" : "av") + off);
                    break;
                case Picker picker:
                    var items = picker.Items.Select((item, index) => (index + 1) + "=" + item);
                    Add(text, picker, "[val] " + picker.Title + ": " + picker.SelectedItem + "  (" + string.Join(", ", items) + ")" + off);
                    break;
                case DatePicker datePicker:
                    Add(text, datePicker, "[datum] " + datePicker.Date.ToString("yyyy-MM-dd") + off);
                    break;
                case ListView listView:
                    foreach (var row in (listView.ItemsSource ?? new object[0]).Cast<object>())
                    {
                        var cell = listView.ItemTemplate?.CreateContent() as TextCell;
                        string rowText = row.ToString();
                        if (cell != null)
                        {
                            cell.BindingContext = row;
                            rowText = cell.Text + " / " + cell.Detail;
                        }
                        Add(text, new ListRow(listView, row), "[rad] " + rowText + (row == listView.SelectedItem ? " (vald)" : ""));
                    }
                    break;
                case ProgressBar progressBar:
                    Add(text, progressBar, "[förlopp] " + (progressBar.Progress * 100).ToString("F0") + "%");
                    break;
                case ActivityIndicator activityIndicator:
                    Add(text, activityIndicator, activityIndicator.IsRunning ? "[arbetar...]" : "[redo]");
                    break;
            }
        }

        static string ColorText(Color color)
        {
            if (color.IsDefault) return "";
            var name = typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(Color) && (Color)f.GetValue(null) == color)
                .Select(f => f.Name).FirstOrDefault();
            return "  (färg: " + (name ?? color.ToHex()) + ")";
        }

        class ListRow
        {
            public ListView ListView;
            public object Item;

            public ListRow(ListView listView, object item)
            {
                ListView = listView;
                Item = item;
            }
        }

        /// <summary>
        /// Carries out one typed command: a view's number, with text for an entry, an item's number
        /// for a picker or yyyy-MM-dd for a date picker; "back"; or "quit".
        /// </summary>
        public void Execute(string command)
        {
            command = command.Trim();
            if (command == "quit")
            {
                Quit();
                return;
            }
            if (command == "back")
            {
                var page = TopPage;
                if (!page.SendBackButtonPressed() && App.MainPage.Navigation.ModalStack.Count > 0)
                {
                    App.MainPage.Navigation.PopModalAsync();
                }
                return;
            }
            if (command.Length == 0) return;
            if (mItems.Count == 0) Screen();
            string[] parts = command.Split(new[] { ' ' }, 2);
            string argument = parts.Length > 1 ? parts[1] : null;
            if (!int.TryParse(parts[0], out int number) || number < 1 || number > mItems.Count)
            {
                mOut.WriteLine("Okänt kommando: " + command);
                return;
            }
            object item = mItems[number - 1];
            if (item is VisualElement visual && !visual.IsEnabled)
            {
                mOut.WriteLine("Avstängd");
                return;
            }
            switch (item)
            {
                case Button button:
                    ((IButtonController)button).SendClicked();
                    break;
                case ToolbarItem toolbarItem:
                    if (toolbarItem.IsEnabled) ((IMenuItemController)toolbarItem).Activate();
                    break;
                case Entry entry:
                    entry.Text = argument ?? "";
                    break;
                case Switch toggle:
                    ((IElementController)toggle).SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled);
                    break;
                case Picker picker:
                    if (int.TryParse(argument, out int index) && index >= 1 && index <= picker.Items.Count)
                        picker.SelectedIndex = index - 1;
                    else
                        mOut.WriteLine("Välj ett nummer mellan 1 och " + picker.Items.Count);
                    break;
                case DatePicker datePicker:
                    if (DateTime.TryParseExact(argument, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                        datePicker.Date = date;
                    else
                        mOut.WriteLine("Skriv datumet som åååå-mm-dd");
                    break;
                case ListRow row:
                    // Only SelectedItem is set, so ItemSelected is raised but, unlike a tap on a
                    // real phone, ItemTapped is not.
                    row.ListView.SelectedItem = row.Item;
                    break;
                default:
                    var views = item is StackLayout stackLayout ? stackLayout.Children.ToList() : new List<View> { item as View };
                    var taps = views.Where(v => v != null).SelectMany(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Select(g => (View: v, Tap: g))).ToList();
                    foreach (var tap in taps) tap.Tap.SendTapped(tap.View);
                    if (taps.Count == 0) mOut.WriteLine("Går inte att trycka på");
                    break;
            }
        }

        void Quit()
        {
            if (mQuit) return;
            App.SendSleep();
            mQuit = true;
        }

        /// <summary>
        /// Shows the screen and takes commands from the input until "quit" or its end. "wait N"
        /// lets the main loop run N seconds before the next command.
        /// </summary>
        public void Run(TextReader input)
        {
            var reader = new Thread(() =>
            {
                string line;
                while (!mQuit && (line = input.ReadLine()) != null)
                {
                    string command = line.Trim();
                    if (command.StartsWith("wait"))
                    {
                        double.TryParse(command.Substring(4).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds);
                        Thread.Sleep(TimeSpan.FromSeconds(seconds));
                        Loop.Post(_ => mOut.Write(Screen()), null);
                        continue;
                    }
                    var shown = new ManualResetEventSlim();
                    Loop.Post(_ =>
                    {
                        Execute(command);
                        Loop.Post(__ => { if (!mQuit) mOut.Write(Screen()); shown.Set(); }, null);
                    }, null);
                    shown.Wait();
                    if (command == "quit") return;
                }
                Loop.Post(_ => Loop.Post(__ => Quit(), null), null);
            });
            reader.IsBackground = true;
            Loop.Post(_ => mOut.Write(Screen()), null);
            reader.Start();
            Loop.RunUntil(() => mQuit, Timeout.InfiniteTimeSpan);
        }
    }
}
