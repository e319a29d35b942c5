using System;
using PRIDELOR.Data;
using PRIDELOR.Common;
using SQLite;

namespace PRIDELOR.Application
{
    /// <summary>
    /// PRIDELOR WebService Application Settings, base class (not full, can be dangerous to use)
    /// 
    /// You need to extend in your applications, and add table specific settings,
    /// like Firebird or other server specific information, or GPS information etc. 
    /// </summary>
    public class PRIDELORAppSettings
    {
        protected int mOrganizationCode;
        protected string mHostName;
        protected string mFolder;
        protected string mMachineName;
        protected string mActivationCode;
        protected string mExtraLogPath1;
        protected string mExtraLogPath2;
        protected string mWebServiceName;
 
        /// <summary>
        /// Starts unactivated with an organization code of NoValue; the machine name is a placeholder
        /// the user is meant to replace.
        /// </summary>
        public PRIDELORAppSettings(string folderName, string webServiceName)
        {
            mFolder = folderName;
            mWebServiceName = webServiceName;
            mOrganizationCode = PRIDELORValue.NoValue;
            mHostName = "";
            mMachineName = "Ange ett unikt namn här";
            mActivationCode = PRIDELORValue.NoGuidString;
            mExtraLogPath1 = "";
            mExtraLogPath2 = "";
        }

        /// <summary>
        /// Copies through the public properties, so SettingCode keeps its default.
        /// </summary>
        public PRIDELORAppSettings(PRIDELORAppSettings other)
        {
            mOrganizationCode = other.OrganizationCode;
            mHostName = other.HostName;
            mFolder = other.Folder;
            mMachineName = other.MachineName;
            mActivationCode = other.ActivationCode;
            mExtraLogPath1 = other.ExtraLogPath1;
            mExtraLogPath2 = other.ExtraLogPath2;
            mWebServiceName = other.WebServiceName;
        }

        /// <summary>
        /// Used as Primary Key
        /// </summary>
        [PrimaryKey]
        [Unique]
        public int SettingCode
        { get; set; }
        
        public int OrganizationCode
        {
            get { return mOrganizationCode; }
            set { mOrganizationCode = value; }
        }

        [MaxLength(250)]
        public string HostName
        {
            get { return mHostName; }
            set { mHostName = value; }
        }

        [MaxLength(250)]
        public string Folder
        {
            get { return mFolder; }
            set { mFolder = value; }
        }

        /// <summary>
        /// Name as set in PRIDELORDir so that the server can distinguish differnt machines 
        /// </summary>
        [MaxLength(250)]
        public string MachineName
        {
            get { return mMachineName; }
            set { mMachineName = value; }
        }

        /// <summary>
        /// Unique code, as set in PRIDELORDir identifying the activated machine
        /// </summary>
        [MaxLength(250)]
        public string ActivationCode
        {
            get { return mActivationCode; }
            set { mActivationCode = value; }
        }

        /// <summary>
        /// Extra Path for secondary log files, or temp files
        /// </summary>
        [MaxLength(250)]
        public string ExtraLogPath1
        {
            get { return mExtraLogPath1; }
            set { mExtraLogPath1 = value; }
        }

        /// <summary>
        /// Extra Path for secondary log files, or temp files
        /// </summary>
        [MaxLength(250)]
        public string ExtraLogPath2
        {
            get { return mExtraLogPath2; }
            set { mExtraLogPath2 = value; }
        }

        /// <summary>
        /// Returns true if the ActivationCode differs from the empty Guid string
        /// 
        /// exception if you try and set it true
        /// 
        /// set false only terminates the activation state for this application.
        /// </summary>
        [Ignore]
        public bool IsActivated
        {
            // Any value other than the braced empty Guid counts as activated, including an empty
            // string.
            get { return PRIDELORValue.NoGuidString != mActivationCode; }
            set
            {
                // Activation only happens by setting ActivationCode; setting true throws and false
                // resets to the braced empty Guid.
                if (value == true)
                {
                    throw new Exception("IsActivated can only be set to false to deactivate. Activation needs to be done by setting ActivationCode.");
                }
                else
                {
                    mActivationCode = PRIDELORValue.NoGuidString;
                }
            }
        }

        /// <summary>
        /// 
        /// We need this name stored in its class, to be able to build the URL automatically
        /// 
        /// </summary>
        [Ignore]
        public string WebServiceName
        {
            get { return mWebServiceName; }
        }

        /// <summary>
        /// Returns the URL from HostName and Folder, including the service name.
        /// </summary>
        [Ignore]
        public string WebServiceURL
        {
            get { return WebServiceURLFromHostAndFolder(mHostName, mFolder); }
        }

        /// <summary>
        /// Builds the full URL from the argumen host and folder
        /// </summary>
        /// <param name="host">Hostname sent to service</param>
        /// <param name="folder">Folder sent to service</param>
        /// <returns></returns>
        public string WebServiceURLFromHostAndFolder(string host, string folder)
        {
            string lFolderWithSlash = folder;
            // An empty folder adds no segment; the host still gets one slash before the service
            // name.
            if (folder != "") lFolderWithSlash += @"/";

            // Test the argumen for https
            if (host.StartsWith("https", StringComparison.CurrentCultureIgnoreCase))
            {
                return host + @"/" + lFolderWithSlash + WebServiceName;
            }
            else
            {
                return "http://" + host + @"/" + lFolderWithSlash + WebServiceName;
            }
        }



    }
}
