/*
 * Supplies the app's SQLite database through Xamarin.Forms' DependencyService, which the assembly
 * attribute registers this class with. Connections open a file in the local application data
 * folder, SendDatabase copies that file to the documents folder, and InitExceptionHandling routes
 * otherwise unhandled errors to the view model.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using SQLite;
using Xamarin.Forms;

[assembly: Dependency(typeof(ERPocket.Linux.SQLite_Linux))]

namespace ERPocket.Linux
{
    public class SQLite_Linux : ISQLite
    {
        const string mDatabaseFileName = "ERPocket.db3";

        public SQLite_Linux() { }

        string DatabasePath
        {
            get
            {
                // The Create option makes the folder if it is missing, so the first connection on
                // a new machine has somewhere to put the file.
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                return Path.Combine(folder, mDatabaseFileName);
            }
        }

        /// <summary>
        /// Dates are stored as text, so SQLite's time() reads their time of day.
        /// </summary>
        public SQLiteConnection GetConnection()
        {
            // Each call opens a new connection, which the caller must dispose.
            return new SQLiteConnection(DatabasePath, storeDateTimeAsTicks: false);
        }

        /// <summary>
        /// Leaves a dated copy of the database file in the user's documents folder.
        /// </summary>
        public void SendDatabase()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
            // The name has one-second resolution and overwrite is on, so a second copy made within
            // the same second replaces the first.
            File.Copy(DatabasePath, Path.Combine(folder, "ERPocket-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".db3"), true);
        }

        /// <summary>
        /// Handlers are added on every call, so calling this twice shows each error twice.
        /// </summary>
        public void InitExceptionHandling(ERPocketViewModel viewModel)
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                viewModel.ShowMessage("Ett oväntat fel inträffade: " + ((Exception)e.ExceptionObject).Message);
            };
            TaskScheduler.UnobservedTaskException += (sender, e) =>
            {
                e.SetObserved();
                // SetObserved keeps the runtime from escalating the fault, and GetBaseException
                // unwraps the AggregateException to its innermost cause.
                viewModel.ShowMessage("Ett oväntat fel inträffade: " + e.Exception.GetBaseException().Message);
            };
        }
    }
}
