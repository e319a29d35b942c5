/*
 * Flat list entry for a consumption point on a route: Name joins estate and address, for example
 * "Park, Main St", and Detail shows the point's display name.
 */
using System;

namespace ERPocket
{
    public class ConsumptionPointInRoute
    {
        public ConsumptionPointInRoute() { }

        public string EstateName { get; set; }

        public string AddressName { get; set; }

        public int ConsumptionPointCode { get; set; }

        public string ConsumptionPointDisplayName { get; set; }

        public int Index;

        public string Name
        {
            get
            {
                return EstateName + ", " + AddressName;
            }
        }

        public string Detail
        {
            get
            {
                return ConsumptionPointDisplayName;
            }
        }
    }
}
