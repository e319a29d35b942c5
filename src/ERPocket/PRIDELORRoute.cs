using PRIDELOR.Common;
using SQLite;

namespace ERPocket
{
    public class PRIDELORRoute
    {
        public PRIDELORRoute() { }

        /// <summary>
        /// One row per route code; items point back to it through PRIDELORRouteCode.
        /// </summary>
        [PrimaryKey, Unique]
        public int PRIDELORRouteCode { get; set; }

        public int OrganizationCode { get; set; }

		/// <summary>
		/// Kept as an int flag, not a bool.
		/// </summary>
		public int DefaultRoute { get; set; }

		[MaxLength(250)]
        public string Name { get; set; }

        [MaxLength(250)]
        public string Comment { get; set; }
    }
}
