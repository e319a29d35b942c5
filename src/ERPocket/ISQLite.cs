/*
 * Interface whose implementer supplies a SQLiteConnection and two further void operations.
 */
using SQLite;

namespace ERPocket
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
        void SendDatabase();

        void InitExceptionHandling(ERPocketViewModel viewModel);
    }
}
