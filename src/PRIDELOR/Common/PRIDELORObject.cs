using System;

namespace PRIDELOR.Common
{
    /// <summary>
    /// PRIDELORObject 
    /// 
    /// PRIDELOR Wrapper for System.Object
    /// 
    /// </summary>
    public class PRIDELORObject
    {
        /// <summary>
        /// An empty base object with no state.
        /// </summary>
        public PRIDELORObject()
        {
        }
    }
}
