/*
 * SQLite row for a person who reads counters, keyed by OrganizationCode and shown as Name followed
 * by LastName.
 */
using PRIDELOR.Common;
using SQLite;

namespace ERPocket
{
    public class CounterReader : PRIDELORObject
    {
        public CounterReader() { }

        [PrimaryKey]
        public int OrganizationCode { get; set; }

        public string Name { get; set; }

        public string LastName { get; set; }

        public override string ToString()
        {
            return Name + " " + LastName;
        }
    }
}
