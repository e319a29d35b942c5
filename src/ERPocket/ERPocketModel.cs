/*
 * Keeps a local SQLite store of counter-reading work and connects it to a SOAP service that
 * supplies counter readers, routes and counters to read and receives the readings taken. The
 * constructor gets a connection through the Xamarin DependencyService, hands it to the static
 * DBConnection fields of ConsumptionPoint and Counter, creates every table, and loads or inserts
 * the single Settings row. Each service call turns the client's event-based Completed/Async pair
 * into a Task through a TaskCompletionSource. Downloads log in first and pass the returned text to
 * AKBDSReader, which writes it into the same connection. An upload opens a save session with
 * BeginSaveCounterReadings, sends each completed consumption point's counters, closes the session
 * with EndSaveCounterReadings and ends with FinishSync or FinishSyncFail; most settings setters
 * write the Settings row back at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Xamarin.Forms;
using SQLite;
using PRIDELOR.Common;
using PRIDELOR.Application;
using PRIDELOR.Data;

namespace ERPocket
{
	public class ERPocketModel: PRIDELORModel
	{
		/// <summary>
		/// Set once in the constructor and also copied to ConsumptionPoint and Counter, so those
		/// types and this model read and write through the same connection.
		/// </summary>
		public SQLiteConnection DBConnection;

		public ERPocketModel()
		{
			var db = DependencyService.Get<ISQLite>();

			DBConnection = db.GetConnection();
			// These static assignments must come before anything loads or deletes ConsumptionPoint
			// or Counter rows, since those types use the shared connection.
			ConsumptionPoint.DBConnection = DBConnection;
			Counter.DBConnection = DBConnection;

			// Each CreateTable call creates the table when it is absent, so a fresh install and an
			// existing database both end up with every table.
			this.DBConnection.CreateTable<Settings>();
			this.DBConnection.CreateTable<CounterReader>();
			this.DBConnection.CreateTable<Estate>();
			this.DBConnection.CreateTable<Address>();
			this.DBConnection.CreateTable<ConsumptionPoint>();
			this.DBConnection.CreateTable<Counter>();
			this.DBConnection.CreateTable<PRIDELORRoute> ();
			this.DBConnection.CreateTable<PRIDELORRouteItem> ();
			this.DBConnection.CreateTable<CounterReadingInfo>();
			
			// Only the first Settings row is ever read; an empty table gets one default row so
			// Settings is never null after construction.
			if (DBConnection.Table<Settings>().Count() == 0) {
				Settings = new Settings ();
				DBConnection.InsertOrReplace (Settings);
			} else {
				Settings = DBConnection.Table<Settings>().First();
			}

		}

		/// <summary>
		/// True only when no stored reading date, new-counter date or last-reading date carries a
		/// time of day. A single ReadingDate whose time part is 14:30:00 makes the first count 1
		/// and the property false.
		/// </summary>
		public bool DatabaseConsistent 
		{
			get {
				int numNonZeroTimes = DBConnection.ExecuteScalar<int>("select count(*) from CounterReadingInfo where time(ReadingDate)<>'00:00:00' or time(NewCounterDate)<>'00:00:00'");
				int numNonZeroLastReadingTimes = DBConnection.ExecuteScalar<int>("select count(*) from Counter where time(LastReadingDate)<>'00:00:00'");
				return (numNonZeroTimes == 0 && numNonZeroLastReadingTimes == 0);
				
			}
		}

		public Settings Settings { get; set;	}
		/// <summary>
		/// Returns the same Settings object, so the base class and this model see each other's
		/// changes without reloading.
		/// </summary>
		protected override PRIDELORAppSettings PRIDELORAppSettings
		{
			get { return Settings; }
		}

		private ERPocketWebService.TWebServiceERPocketSoapClient ERPocketWebService;

		/// <summary>
		/// Any value assigned to the setter only drops the client; the getter then returns null
		/// until CreateWebService builds a new one.
		/// </summary>
		protected override System.ServiceModel.IClientChannel WebService
		{
			get 
			{
				if (ERPocketWebService == null)
				{
					return null;
				}
				else
				{
					return ERPocketWebService.InnerChannel;
				}
			}
			set { ERPocketWebService = null; }
		}

		protected override void CreateWebService(string url)
		{
			// Builds the client for the SOAP endpoint configuration at the given address; every
			// service method below assumes this has run.
			ERPocketWebService = new ERPocketWebService.TWebServiceERPocketSoapClient(ERPocket.ERPocketWebService.TWebServiceERPocketSoapClient.EndpointConfiguration.TWebServiceERPocketSoap, url);
		}

		/// <summary>
		/// The wrapper maps the client's event into a task: an Error faults the task, a cancelled
		/// call cancels it, and otherwise the task gets the Result; TrySet is used so a later
		/// completion cannot throw on an already finished task.
		/// </summary>
		protected override Task<int> GetWebServiceInterfaceVersion()
		{
			var tcs = new TaskCompletionSource<int>();
			ERPocketWebService.ERPocketGetInterfaceVersionCompleted += (object sender, ERPocketWebService.ERPocketGetInterfaceVersionCompletedEventArgs e) =>
			{
				if (e.Error != null)
				{
					tcs.TrySetException(e.Error);
				}
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled();
				}
				else
				{
					tcs.TrySetResult(e.Result);
				}
			};
			ERPocketWebService.ERPocketGetInterfaceVersionAsync();
			return tcs.Task;
		}

		protected override Task<int> WebServiceLogin(string activationCode, string userName, string password)
		{
			var tcs = new TaskCompletionSource<int>();
			ERPocketWebService.ERPocketLoginCompleted += (object sender, ERPocketWebService.ERPocketLoginCompletedEventArgs e) =>
			{
				if (e.Error != null)
				{
					tcs.TrySetException(e.Error);
				}
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled();
				}
				else
				{
					tcs.TrySetResult(e.Result);
				}
			};
			// new Guid throws a FormatException before any request is sent when activationCode is
			// not in GUID form.
			ERPocketWebService.ERPocketLoginAsync(new Guid(activationCode), userName, password);
			return tcs.Task;
		}

		protected override Task<string> WebServiceSayHello(string name)
		{
			var tcs = new TaskCompletionSource<string>();
			ERPocketWebService.SayHelloCompleted += (object sender, ERPocketWebService.SayHelloCompletedEventArgs e) =>
			{
				if (e.Error != null)
				{
					tcs.TrySetException(e.Error);
				}
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled();
				}
				else
				{
					tcs.TrySetResult(e.Result);
				}
			};
			ERPocketWebService.SayHelloAsync(name);
			return tcs.Task;
		}

		/// <summary>
		/// Forwards to WebServiceSayHello, so a connection test succeeds only when the service
		/// answers that call.
		/// </summary>
		public Task<string> WebServiceTestConnection(string testName)
		{
			return WebServiceSayHello(testName);
		}

		// returns (result, sts, statusMessage)
		public override Task<Tuple<string, int, string>> WebServiceActivate(string machineName, string password, string firstName, string lastName, string department, string position)
		{
			var tcs = new TaskCompletionSource<Tuple<string, int, string>>();
			ERPocketWebService.ERPocketActivateCompleted += (object sender, ERPocketWebService.ERPocketActivateCompletedEventArgs e) =>
			{
				if (e.Error != null)
				{
					tcs.TrySetException(e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					// The task result packs the service result as text together with the status
					// code and status message from the event.
					tcs.TrySetResult (new Tuple<string, int, string>(e.Result.ToString(), e.status, e.statusMessage));
				}
			};
			ERPocketWebService.ERPocketActivateAsync(machineName, password, firstName, lastName, department, position);
			return tcs.Task;
		}
				
		public override Task<int> WebServiceDeActivate(string machineName)
		{
			var tcs = new TaskCompletionSource<int>();
			ERPocketWebService.ERPocketDeActivateCompleted += (object sender, ERPocketWebService.ERPocketDeActivateCompletedEventArgs e) => {
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketDeActivateAsync(machineName);
			return tcs.Task;
		}

		// Counter readers
		public Task<string> GetCounterReadersAsAKBDS()
		{
			var tcs = new TaskCompletionSource<string>();
			ERPocketWebService.ERPocketGetCounterReadersAsAKBDSCompleted += (object sender, ERPocketWebService.ERPocketGetCounterReadersAsAKBDSCompletedEventArgs e) => {
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			// Asks for the reader list for the logged-in UserID; the caller parses the returned
			// text.
			ERPocketWebService.ERPocketGetCounterReadersAsAKBDSAsync(UserID);
			return tcs.Task;
		}

		public Task<bool> RefreshCounterReaders()
		{
			// This runs off the caller's thread. The connection check and login come before the
			// download, and false is returned when login or the download fails.
			return Task.Run(async () => {
				if (await ConnectToWebServiceWithLogin()) 
				{
					try {
						string s = await GetCounterReadersAsAKBDS();
						return (new AKBDSReader (DBConnection, "ERPocket")).LoadFromString (s);
					} catch (Exception e) {
						ShowNetworkError(mAKBUIProgress, e.Message);
						return false;
					}
				} else {
					return false;
				}
			});
		}

		public Task<string> GetCountersToReadAsAKBDS()
		{
			var tcs = new TaskCompletionSource<string>();
			ERPocketWebService.ERPocketGetCountersToReadAsAKBDSCompleted += (object sender, ERPocketWebService.ERPocketGetCountersToReadAsAKBDSCompletedEventArgs e) => {
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};

			// SyncDateMethod picks the date sent to the service: 0 gives today, 1 tomorrow, 2 the
			// first day of next month; any other value falls back to today. On the 17th of a
			// month, 1 gives the 18th and 2 gives the 1st of the next month.
			DateTime Date;
			switch(SyncDateMethod) {
				case 0:
					Date = DateTime.Today;
					break;
				case 1:
					Date = DateTime.Today.AddDays(1);
					break;
				case 2:
					Date = (DateTime.Today.AddMonths (1));
					Date = new DateTime(Date.Year,Date.Month,1);
					break;
				default:
					Date = DateTime.Today;
					break;
			}

			// The organization code sent here is the currently selected counter reader from
			// Settings.
			ERPocketWebService.ERPocketGetCountersToReadAsAKBDSAsync(UserID, CounterReaderOrganizationCode, Date);
			return tcs.Task;
		}

		/// <summary>
		/// Clears every table that holds counters to read and their readings, including any
		/// CounterReadingInfo rows not yet uploaded; counter readers, routes and route items are
		/// kept.
		/// </summary>
		private void DeleteAllCountersToRead()
		{
			DBConnection.Execute ("delete from Counter");
			DBConnection.Execute ("delete from CounterReadingInfo");
			DBConnection.Execute ("delete from ConsumptionPoint");
			DBConnection.Execute ("delete from Address");
			DBConnection.Execute ("delete from Estate");
		}
		/// <summary>
		/// Local reading data is deleted after login succeeds but before the download, so a failed
		/// download leaves those tables empty. A failed login leaves them as they were.
		/// </summary>
		public Task<bool> GetCountersToRead()
		{
			return Task.Run(async () => {
				if (await ConnectToWebServiceWithLogin()) 
				{
					DeleteAllCountersToRead();
					try {
						string s = await GetCountersToReadAsAKBDS();
						return (new AKBDSReader (DBConnection, "ERPocket")).LoadFromString (s);
					} catch (Exception e) {
						ShowNetworkError(mAKBUIProgress, e.Message);
						return false;
					}
				} else {
					return false;
				}
			});
		}

		public Task<string> GetRoutesAsAKBDS()
		{
			var tcs = new TaskCompletionSource<string>();
			ERPocketWebService.ERPocketGetRoutesAsAKBDSCompleted += (object sender, ERPocketWebService.ERPocketGetRoutesAsAKBDSCompletedEventArgs e) => {
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};

			// Routes are requested for the same user and selected organization code as the
			// counters.
			ERPocketWebService.ERPocketGetRoutesAsAKBDSAsync(UserID, CounterReaderOrganizationCode);
			return tcs.Task;
		}

		/// <summary>
		/// Unlike GetCountersToRead, nothing is deleted before loading; how the loaded text meets
		/// existing route rows depends on AKBDSReader.
		/// </summary>
		public Task<bool> GetRoutes()
		{
			return Task.Run(async () => {
				if (await ConnectToWebServiceWithLogin()) 
				{
					try {
						string s = await GetRoutesAsAKBDS();
						return (new AKBDSReader (DBConnection, "ERPocket")).LoadFromString (s);
					} catch (Exception e) {
						ShowNetworkError(mAKBUIProgress, e.Message);
						return false;
					}
				} else {
					return false;
				}
			});
		}

		// save counter readings
		public Task<int> BeginSaveCounterReadings(int userID, int organizationCode)
		{
			var tcs = new TaskCompletionSource<int>();
			// This handler and the ones after it remove themselves first, so a later call on the
			// same client does not run an older handler against a task that is already finished.
			EventHandler<ERPocketWebService.ERPocketBeginSaveCounterReadingsCompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketBeginSaveCounterReadingsCompletedEventArgs e) => {
				ERPocketWebService.ERPocketBeginSaveCounterReadingsCompleted -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketBeginSaveCounterReadingsCompleted += completed;
			// The returned code identifies the save session and is passed to every reading saved
			// in it and to EndSaveCounterReadings; PRIDELORValue.NoValue means the service
			// refused.
			ERPocketWebService.ERPocketBeginSaveCounterReadingsAsync(userID, organizationCode);
			return tcs.Task;
		}

		public Task EndSaveCounterReadings(int syncLogCode)
		{
			// The service call returns nothing, so an object task completed with null stands in
			// for a plain Task.
			var tcs = new TaskCompletionSource<object>();
			EventHandler<System.ComponentModel.AsyncCompletedEventArgs> completed = null;
			completed = (object sender, System.ComponentModel.AsyncCompletedEventArgs e) => {
				ERPocketWebService.ERPocketEndSaveCounterReadingsCompleted -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (null);
				}
			};
			ERPocketWebService.ERPocketEndSaveCounterReadingsCompleted += completed;
			ERPocketWebService.ERPocketEndSaveCounterReadingsAsync(syncLogCode);
			return tcs.Task;
		}

		/// <summary>
		/// Fetches the service's text for its most recent failure; SyncCounterReading calls it only
		/// when the interface version is 6 or higher.
		/// </summary>
		public Task<string> GetLastErrorMessage()
		{
			var tcs = new TaskCompletionSource<string>();
			EventHandler<ERPocketWebService.ERPocketGetLastErrorMessageCompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketGetLastErrorMessageCompletedEventArgs e) => {
				ERPocketWebService.ERPocketGetLastErrorMessageCompleted -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketGetLastErrorMessageCompleted += completed;
			ERPocketWebService.ERPocketGetLastErrorMessageAsync();
			return tcs.Task;
		}

		/// <summary>
		/// Interface version 1 form for a reading that came with a counter change; the version 2
		/// form adds needInfoGeneral.
		/// </summary>
		public Task<bool> SaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, Double reading, DateTime readingDate, bool wrapAround, Double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo)
		{
			var tcs = new TaskCompletionSource<bool>();
			EventHandler<ERPocketWebService.ERPocketSaveCounterReadingNewCounterCompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketSaveCounterReadingNewCounterCompletedEventArgs e) => {
				ERPocketWebService.ERPocketSaveCounterReadingNewCounterCompleted -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketSaveCounterReadingNewCounterCompleted += completed;
			ERPocketWebService.ERPocketSaveCounterReadingNewCounterAsync(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo);
			return tcs.Task;
		}

		public Task<bool> SaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, Double reading, DateTime readingDate, bool wrapAround)
		{
			var tcs = new TaskCompletionSource<bool>();
			EventHandler<ERPocketWebService.ERPocketSaveCounterReadingNormalCompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketSaveCounterReadingNormalCompletedEventArgs e) => {
				ERPocketWebService.ERPocketSaveCounterReadingNormalCompleted -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketSaveCounterReadingNormalCompleted += completed;
			ERPocketWebService.ERPocketSaveCounterReadingNormalAsync(userID, syncLogCode, counterCode, reading, readingDate, wrapAround);
			return tcs.Task;
		}

		public Task<bool> SaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, Double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral, Double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo)
		{
			var tcs = new TaskCompletionSource<bool>();
			EventHandler<ERPocketWebService.ERPocketSaveCounterReadingNewCounter2CompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketSaveCounterReadingNewCounter2CompletedEventArgs e) => {
				ERPocketWebService.ERPocketSaveCounterReadingNewCounter2Completed -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketSaveCounterReadingNewCounter2Completed += completed;
			ERPocketWebService.ERPocketSaveCounterReadingNewCounter2Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral,  newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo);
			return tcs.Task;
		}

		public Task<bool> SaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, Double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral)
		{
			var tcs = new TaskCompletionSource<bool>();
			EventHandler<ERPocketWebService.ERPocketSaveCounterReadingNormal2CompletedEventArgs> completed = null;
			completed = (object sender, ERPocketWebService.ERPocketSaveCounterReadingNormal2CompletedEventArgs e) => {
				ERPocketWebService.ERPocketSaveCounterReadingNormal2Completed -= completed;
				if (e.Error != null)
				{
					tcs.TrySetException (e.Error);
				} 
				else if (e.Cancelled)
				{
					tcs.TrySetCanceled ();
				}
				else
				{
					tcs.TrySetResult (e.Result);
				}
			};
			ERPocketWebService.ERPocketSaveCounterReadingNormal2Completed += completed;
			ERPocketWebService.ERPocketSaveCounterReadingNormal2Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral);
			return tcs.Task;
		}

		/// <summary>
		/// Sends one counter's reading in the open session and returns whether the service accepted
		/// it. A false answer or an exception is shown to the user and returns false, which stops
		/// the rest of the upload.
		/// </summary>
		Task<bool> SyncCounterReading(int syncLogCode, Counter counter)
		{
			return Task.Run(async () => {
				bool result;
				CounterReadingInfo thisCounterReadingInfo = counter.CounterReadingInfo;
				// Null nullable values are sent as PRIDELORValue.NoValue, because the service
				// parameters are plain doubles.
				double thisReading = PRIDELORValue.NoValue;
				double thisNewConstant = PRIDELORValue.NoValue;
				double thisStartReading = PRIDELORValue.NoValue;
				double thisStopReading = PRIDELORValue.NoValue;
				// Each cast runs only after the null check, so only a present value replaces the
				// NoValue default.
				if (thisCounterReadingInfo.Reading != null)
				{
					thisReading = (double)thisCounterReadingInfo.Reading;
				}
				if (thisCounterReadingInfo.NewConstant != null)
				{
					thisNewConstant = (double)thisCounterReadingInfo.NewConstant;
				}
				if (thisCounterReadingInfo.StartReading != null)
				{
					thisStartReading = (double)thisCounterReadingInfo.StartReading;
				}
				if (thisCounterReadingInfo.StopReading != null)
				{
					thisStopReading = (double)thisCounterReadingInfo.StopReading;
				}
				try
				{
					// Interface version 1 uses the original save methods; every other version uses
					// the "2" methods, which also send NeedInfoGeneral.
					if (this.mWebServiceInterfaceVersion == 1)
					{
						if (thisCounterReadingInfo.NewCounter)
						{
							result = await SaveCounterReadingNewCounter(this.mUserID, syncLogCode, counter.CounterCode, thisReading, thisCounterReadingInfo.ReadingDate, thisCounterReadingInfo.WrapAround, thisNewConstant, thisCounterReadingInfo.NewCounterDate, thisCounterReadingInfo.NewCounterNumber, thisCounterReadingInfo.NewCounterNumber2, thisCounterReadingInfo.NewCounterNumber3, thisStartReading, thisStopReading, thisCounterReadingInfo.WrapAroundBeforeChange, thisCounterReadingInfo.NeedInfo);
						}
						else
						{
							result = await SaveCounterReadingNormal(this.mUserID, syncLogCode, counter.CounterCode, thisReading, thisCounterReadingInfo.ReadingDate, thisCounterReadingInfo.WrapAround);
						}
					} else {
						if (thisCounterReadingInfo.NewCounter)
						{
							result = await SaveCounterReadingNewCounter2(this.mUserID, syncLogCode, counter.CounterCode, thisReading, thisCounterReadingInfo.ReadingDate, thisCounterReadingInfo.WrapAround, thisCounterReadingInfo.NeedInfoGeneral, thisNewConstant, thisCounterReadingInfo.NewCounterDate, thisCounterReadingInfo.NewCounterNumber, thisCounterReadingInfo.NewCounterNumber2, thisCounterReadingInfo.NewCounterNumber3, thisStartReading, thisStopReading, thisCounterReadingInfo.WrapAroundBeforeChange, thisCounterReadingInfo.NeedInfo);
						}
						else
						{
							result = await SaveCounterReadingNormal2(this.mUserID, syncLogCode, counter.CounterCode, thisReading, thisCounterReadingInfo.ReadingDate, thisCounterReadingInfo.WrapAround, thisCounterReadingInfo.NeedInfoGeneral);
						}
					}
						
					if (!result) {
						string errorMsg = "Fick följande fel när avläsningen " + thisReading.ToString() + " för räkneverket " + counter.CounterNumber + " skulle föras över:\n\n";
						// Versions below 6 have no GetLastErrorMessage call, so a fixed text is
						// appended instead.
						if (this.mWebServiceInterfaceVersion >= 6)
						{
							errorMsg += await GetLastErrorMessage();
						} else {
							errorMsg += " Exakt felmeddelande är inte tillgängligt med denna version av ERPocketWebService";
						}
						mAKBUIProgress.ShowMessage(errorMsg);
					}
				}
				catch (Exception ex)
				{ // if we get an exception we stop trying to send readings
					string errorMsg = "Fick följande fel när avläsningen " + thisReading.ToString() + " för räkneverket " + counter.CounterNumber + " skulle föras över:\n\n" + ex.Message;
					result = false;
					mAKBUIProgress.ShowMessage(errorMsg);
				}
				return result;
			});
		}

		/// <summary>
		/// Counters are sent in order until one fails; later counters are skipped. The point is
		/// deleted locally only when every counter was accepted, so a point with no counters is
		/// deleted at once.
		/// </summary>
		async Task<bool> SyncConsumptionPointCounterReadings(int syncLogCode, ConsumptionPoint consumptionPoint)
		{
			bool result = true;
			foreach (Counter counter in consumptionPoint.Counters)
			{
				if (result)
				{
					// send each counter's reading and if all these go OK we can delete the consumption point
					result = await SyncCounterReading(syncLogCode, counter);
				}
			}
			if (result)
			{
				consumptionPoint.Delete();
			}
			return result;
		}

		/// <summary>
		/// Reads only points already marked complete in the database; the list is taken before any
		/// point is loaded or deleted.
		/// </summary>
		List<ConsumptionPoint> GetConsumptionPointListWithReadingComplete()
		{
			return new List<ConsumptionPoint>(DBConnection.Table<ConsumptionPoint>().Where(k => k.ReadingComplete));
		}

		/// <summary>
		/// Only points not yet marked complete are loaded and re-evaluated, and a row is written
		/// back only when the point has become complete.
		/// </summary>
		private void RefreshReadingCompleteAll()
		{
			foreach (ConsumptionPoint consumptionPoint in DBConnection.Table<ConsumptionPoint>().Where(k => !k.ReadingComplete)) {
				consumptionPoint.Load ();
				consumptionPoint.RefreshReadingComplete ();
				if (consumptionPoint.ReadingComplete)
					DBConnection.Update (consumptionPoint);
			}
		}

		/// <summary>
		/// Progress runs from 20 to 50, with 25 to 45 spread over the list. With 4 points, the
		/// third gives 25 + 3 * 20 / 4 = 40. An empty list skips the loop, so there is no division
		/// by zero, and the session is still opened and closed.
		/// </summary>
		async Task<bool> SyncCounterReadingsInternal()
		{
			bool result = true;
			int consumptionPointCount = 0;

			UpdateProgress(20, "Förbereder avläsningar");
			List <ConsumptionPoint> consumptionPointListWithReadingComplete = GetConsumptionPointListWithReadingComplete();
			// When nothing is marked complete, completion is recomputed once for all other points
			// and the list is read again.
			if (consumptionPointListWithReadingComplete.Count == 0) {
				RefreshReadingCompleteAll ();
				consumptionPointListWithReadingComplete = GetConsumptionPointListWithReadingComplete();
			}

			UpdateProgress(23, "Begär tillstånd för överföring");
			int syncLogCode = await BeginSaveCounterReadings(mUserID, OrganizationCode);
			if (syncLogCode == PRIDELORValue.NoValue) {
				mAKBUIProgress.ShowMessage ("Fick inte tillstånd att föra över avläsningar");
				result = false;				
			} else {
				UpdateProgress(25, "Överför avläsningar");
				foreach (ConsumptionPoint consumptionPoint in consumptionPointListWithReadingComplete)
				{
					// The count grows for skipped points too, so progress follows the position in
					// the list, not the number sent.
					consumptionPointCount++;
					consumptionPoint.Load();
					// Once one consumption point fails, result stays false and the remaining
					// points are only loaded, not sent. Points that were not sent stay in the
					// local database for the next attempt.
					if (consumptionPoint.ReadyToSave() && result)
					{
						UpdateProgress(25 + consumptionPointCount * 20 / consumptionPointListWithReadingComplete.Count, "Överför " + consumptionPoint.DisplayName);
						result = await SyncConsumptionPointCounterReadings(syncLogCode, consumptionPoint);
					}
				}

				// The session is ended even when a point failed, so every session opened by
				// BeginSaveCounterReadings is closed on the server. An exception from
				// BeginSaveCounterReadings or from this call ends the sync as failed in
				// SyncCounterReadings.
				await EndSaveCounterReadings (syncLogCode);
			}
			// A false result here reaches SyncCounterReadings without an exception, so FinishSync
			// still runs there.
			if (result) {
				UpdateProgress(50, "Sparar mätare kvar att läsa");
			} else {
				mAKBUIProgress.ShowMessage("Kunde inte föra över alla avläsningar till databasen. Försök igen litet senare!");
			}
			return result;
		}

		/// <summary>
		/// Returns false when PrepareSync fails or any exception escapes the upload; otherwise it
		/// returns the upload's own result.
		/// </summary>
		public async Task<bool> SyncCounterReadings(IAKBUIProgress AKBUIProgress) 
		{
			bool result = false;
			// FinishSync or FinishSyncFail always follows PrepareSync, whichever way it went; a
			// network error while sending ends it as a failed sync.
			if (await PrepareSync(AKBUIProgress))
			{
				try {
					result = await SyncCounterReadingsInternal();
					FinishSync();
				} catch (Exception) {
					FinishSyncFail();
				}
			} else {
				FinishSyncFail();
			}
			return result;
		}

		// counter readers
		public IEnumerable<CounterReader> CounterReaderList
		{
			get
			{
				// Enumerates the table lazily, so each enumeration queries the database again.
				return DBConnection.Table<CounterReader>().AsEnumerable<CounterReader>();
			}
		}

		public List<PRIDELORRoute> RouteList
		{
			get
			{
				// Copies every route into a new list, so callers get a snapshot that later
				// database changes do not alter.
				List<PRIDELORRoute> PRIDELORRoutes = new List<PRIDELORRoute> ();
				PRIDELORRoutes.AddRange (DBConnection.Table<PRIDELORRoute> ());
				return PRIDELORRoutes;
			}
		}

		public int CounterReaderOrganizationCode
		{
			get
			{
				return Settings.OrganizationCode;
			}
			// Choosing a reader saves the code and then clears estates, addresses, consumption
			// points, counters, routes and route items, since those belong to the previous reader;
			// CounterReadingInfo rows are not deleted here.
			set
			{
				Settings.OrganizationCode = value;
				DBConnection.InsertOrReplace(Settings);
				DBConnection.DeleteAll<Estate>();
				DBConnection.DeleteAll<Address>();
				DBConnection.DeleteAll<ConsumptionPoint>();
				DBConnection.DeleteAll<Counter>();
				DBConnection.DeleteAll<PRIDELORRoute>();
				DBConnection.DeleteAll<PRIDELORRouteItem>();
			}
		}

		public string CounterReaderName
		{
			get
			{
				int lOrganizationCode = CounterReaderOrganizationCode;
				// PRIDELORValue.NoValue marks that no reader has been chosen.
				if (lOrganizationCode != PRIDELORValue.NoValue)
				{
					// Reader rows are looked up by organization code. Find returns null when the
					// reader list does not hold that code, and then no reader is chosen either.
					return DBConnection.Find<CounterReader>(lOrganizationCode)?.ToString() ?? "Ingen avläsare vald";
				}
				else
				{
					return "Ingen avläsare vald";
				}
			}
		}
		public string ActivationCode
		{
			get
			{
				return Settings.ActivationCode;
			}
			set
			{
				Settings.ActivationCode = value;
				DBConnection.InsertOrReplace(Settings);
			}
		}

		/// <summary>
		/// Resets activation and the reader choice in Settings and deletes the downloaded reader
		/// list; routes and counters are left in the database.
		/// </summary>
		public void DeActivate()
		{
			Settings.IsActivated = false;
			Settings.OrganizationCode = PRIDELORValue.NoValue;
			DBConnection.InsertOrReplace(Settings);
			DBConnection.DeleteAll<CounterReader>();
			DBConnection.InsertOrReplace(Settings);
		}

		// activation
		public string ActivatedMachineName
		{
			get
			{
				return Settings.MachineName;
			}
			set
			{
				Settings.MachineName = value;
				DBConnection.InsertOrReplace(Settings);
			}
		}

		public bool CounterReaderSelected
		{
			get
			{
				// Both 0 and PRIDELORValue.NoValue count as no reader selected.
				return this.Settings.OrganizationCode != 0 && this.Settings.OrganizationCode != PRIDELORValue.NoValue;
			}
		}

		public int NumberOfEstates
		{
			get
			{
				return DBConnection.Table<Estate>().Count();
			}
		}

		public int NumberOfAddresses
		{
			get
			{
				return DBConnection.Table<Address>().Count();
			}
		}

		public int NumberOfConsumptionPoints
		{
			get
			{
				return DBConnection.Table<ConsumptionPoint>().Count();
			}
		}

		public int NumberOfCounters
		{
			get
			{
				return DBConnection.Table<Counter>().Count();
			}
		}

		public int NumberOfRoutes
		{
			get
			{
				return DBConnection.Table<PRIDELORRoute> ().Count ();
			}
		}

		/// <summary>
		/// Counts only reading infos that hold a reading value, so rows created without a reading
		/// are left out.
		/// </summary>
		public int NumberOfCounterReadings
		{
			get
			{
				return DBConnection.Table<CounterReadingInfo>().Where(k => k.Reading!=null).Count();
			}
		}

		public int NumberOfNewCounters
		{
			get
			{
				return DBConnection.Table<CounterReadingInfo>().Where(k => k.NewCounter==true).Count();
			}
		}

		/// <summary>
		/// Fills the given collection with the consumption points of one route in SequenceNumber
		/// order. The route code is an int, so only digits go into the SQL. The inner joins leave
		/// out any route item without a matching point, address or estate.
		/// </summary>
		public void GetConsumptionPointsInRoute(int PRIDELORRouteCode, bool excludeReadingComplete, ObservableCollection<ConsumptionPointInRoute> consumptionPointsInRoute) {
			string sql = 
				"select c.ConsumptionPointCode,e.EstateName,a.AddressName,ConsumptionPointDisplayName " +
				"from PRIDELORRouteItem i,ConsumptionPoint c, Address a,Estate e " +
				"where i.PRIDELORRouteCode = " + PRIDELORRouteCode.ToString () + " and " +
				"      i.RouteItemCode = c.ConsumptionPointCode and " +
				"      c.AddressCode = a.AddressCode and " +
				"      a.EstateCode = e.EstateCode ";
			
			// With this filter points already marked complete are left out, and Index is given
			// after filtering, so indexes always run 0, 1, 2 without gaps.
			if (excludeReadingComplete)
				sql = sql + "and not c.ReadingComplete ";
				
			sql = sql +
				"order by i.SequenceNumber";

			// The collection is cleared even when the query finds no rows, so an empty route shows
			// as an empty list.
			consumptionPointsInRoute.Clear ();
			int seqNr = 0;
			foreach (ConsumptionPointInRoute s in DBConnection.Query<ConsumptionPointInRoute>(sql)) {
				s.Index = seqNr++;
				consumptionPointsInRoute.Add (s);
			}
		}

		public ConsumptionPoint GetConsumptionPoint(int consumptionPointCode)
		{
			// First throws when no point has this code, so callers must pass a code that exists
			// locally.
			return DBConnection.Table<ConsumptionPoint>().Where(k => k.ConsumptionPointCode == consumptionPointCode).First();
		}

		/// <summary>
		/// Saved at once to Settings and read by GetCountersToReadAsAKBDS when choosing the date to
		/// request.
		/// </summary>
		public int SyncDateMethod
		{
			get
			{
				return Settings.SyncDateMethod;
			} 
			set {
				Settings.SyncDateMethod = value;
				DBConnection.InsertOrReplace (Settings);
			}
		}

		/// <summary>
		/// Settable and saved at once, unlike StopLevel and the Enable flags below, which only pass
		/// through values already in Settings.
		/// </summary>
		public int WarnLevel
		{
			get
			{
				return Settings.WarnLevel;
			} 
			set {
				Settings.WarnLevel = value;
				DBConnection.InsertOrReplace (Settings);
			}
		}

		public int StopLevel
		{
			get
			{
				return Settings.StopLevel;
			} 
		}

		public bool EnableNeedInfo
		{
			get
			{
				return Settings.EnableNeedInfo;
			}
		}

		public bool EnableNeedInfoGeneral
		{
			get
			{
				return Settings.EnableNeedInfoGeneral;
			}
		}

		public bool EnableNeedInfoReFill
		{
			get
			{
				return Settings.EnableNeedInfoReFill;
			}
		}

		public bool EnableWarningBeep
		{
			get
			{
				return Settings.EnableWarningBeep;
			}
		}

		public bool EnableWarningFlashBeep
		{
			get
			{
				return Settings.EnableWarningFlashBeep;
			}
		}

		public bool EnableWarningMessage
		{
			get
			{
				return Settings.EnableWarningMessage;
			}
		}

		public bool EnableWarningNoExit
		{
			get
			{
				return Settings.EnableWarningNoExit;
			}
		}
	}
}
