/*
 * Feedback sink the model reports to: messages, wait cursor, label text and progress-bar position.
 */
namespace PRIDELOR.Common
{
    public interface IAKBUIProgress
    {
        void ShowMessage(string message);
        void BeginWaitCursor();
        void EndWaitCursor();
        void UpdateLabelMessage(string message);
        void UpdateProgressBarMain(int position);
        void UpdateProgress(int position, string message);
    }
}
