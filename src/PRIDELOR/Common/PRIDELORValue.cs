/*
 * Shared sentinel values that stand for "no value": -1 for numbers, the end of 2100 for dates, the
 * empty Guid and its braced string. BeginningOfTime is a fixed early date. Conversions in
 * PRIDELORConvertUser and the activation test in PRIDELORAppSettings depend on these.
 */
using System;

namespace PRIDELOR.Common
{
    /// <summary>
    /// PRIDELORValue
    /// 
    /// PRIDELOR Wrapper for common value 
    /// </summary>
    public static class PRIDELORValue
    {
        private static DateTime mNoDate = new DateTime(2100, 12, 31); 
        private static DateTime mBeginningOfTime = new DateTime(1980, 1, 1); 

        public static int NoValue               
		{ 
			get{ return -1; } 
		}

        public static DateTime NoDate 
        { 
            get {return mNoDate; } 
        }

        public static Guid NoGuid               
		{ 
			get{ return Guid.Empty; } 
		}

        public static String NoGuidString
        {
            // The string is built again on each call, so callers compare it by value, as
            // IsActivated does with ==.
            get { return "{" + NoGuid.ToString() + "}"; }
        }
        

        public static DateTime BeginningOfTime 
        { 
            get{ return mBeginningOfTime; } 
        }

        public static string Missing = "<Saknas>";
    }
}
