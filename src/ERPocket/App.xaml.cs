/*
 * Builds the model and view model once and hooks the platform SQLite exception handling to the
 * view model. It restores saved state from Application.Properties before the main page is created,
 * and saves the state there again when the app goes to sleep.
 */
using Xamarin.Forms;

namespace ERPocket
{
    public partial class App : Application
	{
        private ERPocketModel mModel;
        private ERPocketViewModel mViewModel;

		public App()
		{
            mModel = new ERPocketModel();
			InitializeComponent();
            mViewModel = new ERPocketViewModel(mModel);
            DependencyService.Get<ISQLite>().InitExceptionHandling(mViewModel);

            mViewModel.RestoreState(Current.Properties);
            this.MainPage = new NavigationPage(new MainPage(mViewModel));
		}

		protected override void OnStart()
		{
            // Handle when your app starts
		}

		protected override void OnSleep()
		{
            mViewModel.SaveState(Current.Properties);
        }

		protected override void OnResume()
		{
            // Handle when your app resumes
        }
	}
}
