/*
 * SQLite row for one address, keyed by AddressCode and linked to its estate through EstateCode.
 */
using SQLite;

namespace ERPocket
{
    public class Address
    {
        public Address() { }

        public int EstateCode { get; set; }

        [PrimaryKey, Unique]
        public int AddressCode { get; set; }

        [MaxLength(250)]
        public string AddressName { get; set; }

        public bool ReadingComplete { get; set; }
    }
}
