/*
 * SQLite row placing one item on a route, ordered within it by SequenceNumber.
 */
using SQLite;

namespace ERPocket
{
    public class PRIDELORRouteItem
    {
        public PRIDELORRouteItem() { }
        
        public int PRIDELORRouteCode { get; set; }

        [PrimaryKey, Unique]
		public int RouteItemCode { get; set; }

		public int SequenceNumber { get; set; }
	}
}
