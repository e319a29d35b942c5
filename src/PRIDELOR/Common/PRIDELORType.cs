/*
 * Caches the Type objects for int, string, double, DateTime and bool once, in the static
 * constructor, so callers can pick a conversion by comparing a property's type with these by
 * reference, as AKBDSReader does for each table column. It also declares a parameterless void
 * delegate type.
 */
using System;

namespace PRIDELOR.Common
{
    /// <summary>
    /// PRIDELORType
    /// 
    /// PRIDELOR Wrapper for type handling, mostly for easier reflection 
    /// 
    /// </summary>
    public static class PRIDELORType
    {
        static Type mIntegerType; 
        static Type mStringType; 
        static Type mDoubleType; 
        static Type mDateType; 
        static Type mBooleanType;

		public static Type Integer 
		{ 
			get{ return mIntegerType; } 
		}

		public static Type String 
		{ 
			get{ return mStringType; } 
		}

		public static Type  Double              
		{ 
			get{ return mDoubleType; } 
		}

		public static Type  Date                
		{ 
			get{ return mDateType; } 
		}

		public static Type  Boolean             
		{ 
			get{ return mBooleanType; } 
		}

        /// <summary>
        /// public delegates
        /// </summary>
        public delegate void PRIDELORDelegateProcedure();
                                        
        static PRIDELORType()
        {
            
            // Type.GetType resolves these core types by full name. Each field is set here before
            // any getter can be reached.
            mIntegerType = Type.GetType("System.Int32"); 
            mStringType = Type.GetType("System.String"); 
            mDoubleType = Type.GetType("System.Double"); 
            mDateType = Type.GetType("System.DateTime"); 
            // Taking the type from a bool value gives the same System.Boolean that lookup by name
            // would.
            mBooleanType = false.GetType(); 
        }
    }
}
