using System.Windows.Forms;

namespace UploadWinClient
{
    public enum TaskStatus
    {
        Waiting,
        Running,
        Success,
        Failed
    }

    /// <summary>
    /// One job shown in a TaskPanel, found again by its guid.
    /// </summary>
    public class TaskPanelOperation
    {
        public TaskPanelOperation(string guid, string text, ProgressBarStyle style)
        {
            Guid = guid;
            Text = text;
            Style = style;
            // Every operation starts as Waiting; Status is the only property that can change after
            // construction.
            Status = TaskStatus.Waiting;
        }

        public string Guid { get; private set; }

        public string Text { get; private set; }

        public ProgressBarStyle Style { get; private set; }

        public TaskStatus Status { get; set; }
    }
}
