/*
 * SQLite table row for an estate, keyed by its code; ToString gives the name, so lists and pickers
 * show it.
 */
using SQLite;

namespace ERPocket
{
    public class Estate
    {
        [PrimaryKey, Unique]
        public int EstateCode { get; set; }

        [MaxLength(250)]
        public string EstateName { get; set; }

        public bool ReadingComplete { get; set; }

        public override string ToString()
        {
            return EstateName;
        }
    }
}
