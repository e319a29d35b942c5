/*
 * Logging contract with separate entry points for informational and error text.
 */
namespace PRIDELOR.Common
{
    public interface IAKBLog
    {
        void LogInfo(string infoText);
        void LogError(string errorText);
    }
}
