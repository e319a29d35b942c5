using System;
using System.Globalization;

namespace PRIDELOR.Common
{
    /// <summary>
    /// Keeps culture instances fixed for the loader and parsing, apart from the user's current
    /// culture.
    /// </summary>
    public static class PRIDELORFormat
    {
        private static CultureInfo mCultureInfoSystem;
        private static CultureInfo mCultureInfoUser; 
        private static CultureInfo mCultureInfoEnglish;

        /// <summary>
        /// PRIDELORCultureInfoSystem always returns the same swedish culture
        /// </summary>


		public static CultureInfo PRIDELORCultureInfoSystem      
		{ 
			get{ return mCultureInfoSystem; } 
		}

        /// <summary>
        /// PRIDELORCultureInfoUser returns the cultureinfo the user has selected in preferences. 
        /// </summary>


		public static CultureInfo PRIDELORCultureInfoUser        
		{ 
			get{ return mCultureInfoUser; } 
		}

        /// <summary>
        /// PRIDELORCultureInfoEnglish always returns an en-US culture
        /// </summary>


		public static CultureInfo PRIDELORCultureInfoEnglish     
		{ 
			get{ return mCultureInfoEnglish; }
		}

        static PRIDELORFormat()
        {
            //Swedish - constant ===========================================
            mCultureInfoSystem = new CultureInfo("sv-se");
            // These overrides make date, time and decimal parsing in the loader independent of
            // device settings.
            mCultureInfoSystem.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            mCultureInfoSystem.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
            mCultureInfoSystem.NumberFormat.NumberDecimalSeparator = ",";

            //User - current culture ========================================
            mCultureInfoUser = (CultureInfo)CultureInfo.CurrentCulture.Clone(); 


            //English - constant ===========================================
            mCultureInfoEnglish = new CultureInfo("en-US");
            mCultureInfoEnglish.NumberFormat.NumberDecimalSeparator = ".";

        }
    }

    public static class PRIDELORConvertUser
    {
        /// <summary>
        /// An empty string maps to NoValue rather than throwing; other text is parsed in the user's
        /// culture.
        /// </summary>
        public static double ToDouble(string value) 
        { 
            if (value == "")
            {
                return PRIDELORValue.NoValue;
            }
            else
            {
                return Convert.ToDouble(value, PRIDELORFormat.PRIDELORCultureInfoUser);
            }
        }

        public static DateTime ToDateTime(string value)
        {
            if (value == "")
            {
                return PRIDELORValue.NoDate;
            }
            else
            {
                return Convert.ToDateTime(value, PRIDELORFormat.PRIDELORCultureInfoUser);
            }
        }
    }
}
