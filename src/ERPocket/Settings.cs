using PRIDELOR.Application;

namespace ERPocket
{
    /// <summary>
    /// The app's single settings row: the web service settings of PRIDELORAppSettings plus the
    /// reading settings the model reads.
    /// </summary>
    public class Settings : PRIDELORAppSettings
    {
        /// <summary>
        /// WebServiceURL becomes http://host/ERPocketWebService/WebServiceERPocket.asmx.
        /// </summary>
        public Settings() : base("ERPocketWebService", "WebServiceERPocket.asmx")
        {
            SyncDateMethod = 0;
            WarnLevel = 30;
            StopLevel = 0;
            EnableNeedInfo = true;
            EnableNeedInfoGeneral = true;
            EnableNeedInfoReFill = false;
            EnableWarningBeep = false;
            EnableWarningFlashBeep = false;
            EnableWarningMessage = true;
            EnableWarningNoExit = false;
        }

        /// <summary>
        /// 0 today, 1 tomorrow, 2 the first day of next month.
        /// </summary>
        public int SyncDateMethod { get; set; }

        public int WarnLevel { get; set; }

        public int StopLevel { get; set; }

        public bool EnableNeedInfo { get; set; }

        public bool EnableNeedInfoGeneral { get; set; }

        public bool EnableNeedInfoReFill { get; set; }

        public bool EnableWarningBeep { get; set; }

        public bool EnableWarningFlashBeep { get; set; }

        public bool EnableWarningMessage { get; set; }

        public bool EnableWarningNoExit { get; set; }
    }
}
