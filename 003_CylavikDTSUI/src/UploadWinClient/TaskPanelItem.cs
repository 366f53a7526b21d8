using System.Windows.Forms;

namespace UploadWinClient
{
    /// <summary>
    /// The row of a TaskPanel for one operation: its text, a status icon, a progress bar and a
    /// status line. It is named "pnl" + the operation's guid without dashes.
    /// </summary>
    public partial class TaskPanelItem : UserControl
    {
        public TaskPanelOperation op;

        public TaskPanelItem()
        {
            InitializeComponent();
        }

        public TaskPanelItem(TaskPanelOperation op)
            : this()
        {
            this.op = op;
            this.Name = "pnl" + op.Guid.Replace("-", "");
            this.lblText.Text = op.Text;
            this.progressBar1.Style = op.Style;
        }
    }
}
