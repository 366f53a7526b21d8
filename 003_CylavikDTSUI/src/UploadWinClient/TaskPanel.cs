/*
 * Shows a vertical stack of TaskPanelItem rows, one for each queued operation, each
 * TaskPanelItemHeight tall. AddOperation puts a row at NextPanelPoint and moves that point down.
 * StartOperation, ProgressChanged and EndOperation find a row by the control name "pnl" plus the
 * operation guid without dashes. They switch to the UI thread with Invoke and then update the
 * status, icon and progress bar. EndOperation can also remove the finished row and move the rows
 * below it up. A guid must be added before it is started, updated or ended; otherwise the lookup
 * finds no row and the call returns without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.UI.Properties;

namespace UploadWinClient
{
    public class TaskPanel : Panel
    {
        private System.Windows.Forms.ImageList imageList1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskPanel));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "right_arrow.gif");
            this.imageList1.Images.SetKeyName(1, "tick.ico");
            this.imageList1.Images.SetKeyName(2, "error.ico");
            // 
            // TaskPanel
            // 
            this.AutoScroll = true;
            this.Size = new System.Drawing.Size(400, 18);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rows in the order they were added, which is also their top-to-bottom order. EndOperation
        /// depends on this order to know which rows to move up.
        /// </summary>
        public List<TaskPanelItem> List = new List<TaskPanelItem>();
        Point NextPanelPoint = new Point(0, 0);
        int TaskPanelItemHeight = 70;
        public bool RemoveItemsWhenFinished = false;
        public bool RemoveItemsOnError = false;
        public bool AutoSizeForm = true;
        public TaskPanel()
            : base()
        {
            InitializeComponent();
            // The step between rows is taken from the height of a freshly built TaskPanelItem,
            // which replaces the starting value of 70.
            this.TaskPanelItemHeight = new TaskPanelItem().Height;
        }

        public void AddOperation(TaskPanelOperation op)
        {
            // The lock guards List and NextPanelPoint. This method has no InvokeRequired check,
            // unlike the other three.
            lock (this)
            {
                System.Diagnostics.Debug.WriteLine(String.Format("Adding panel with guid {0} for task {1}", op.Guid, op.Text));
                TaskPanelItem pnl = new TaskPanelItem(op);
                op.Status = TaskStatus.Waiting;
                pnl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                pnl.Location = NextPanelPoint;
                pnl.Width = this.Width - 30;
                this.Controls.Add(pnl);
                List.Add(pnl);
                // The parent is resized only from the second row on. For example, with three rows
                // 70 tall the parent becomes 80 + 210 = 290, and it is capped at 550.
                if (AutoSizeForm && List.Count > 1)
                {
                    this.Parent.Height = Math.Min(550, 80 + TaskPanelItemHeight * List.Count);
                }

                NextPanelPoint.Y += TaskPanelItemHeight;
            }
        }

        public void StartOperation(string Guid)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StartOperationDelegate(StartOperation), new object[] { Guid });
            }
            else
            {
                lock (this)
                {
                    TaskPanelItem pnl = this.Controls["pnl" + Guid.Replace("-", "")] as TaskPanelItem;
                    if (pnl == null)
                    {
                        System.Diagnostics.Debug.WriteLine("Error task panel item not found for guid " + Guid);
                        return;
                    }

                    pnl.op.Status = TaskStatus.Running;

                    // The image list indexes follow the SetKeyName order: 0 while running, 1 on
                    // success, 2 on error.
                    pnl.pictureBox1.Image = imageList1.Images[0];
                    pnl.progressBar1.Visible = true;
                }
            }
        }
        private delegate void StartOperationDelegate(string Guid);

        private delegate void EndOperationDelegate(string Guid, Exception ex);
        public void EndOperation(string Guid, Exception ex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EndOperationDelegate(EndOperation), new object[] { Guid, ex });
            }
            else
            {
                lock (this)
                {
                    System.Diagnostics.Debug.WriteLine(String.Format("Removing panel with guid {0}", Guid));
                    TaskPanelItem item = default(TaskPanelItem);
                    int index = 0;
                    TaskPanelItem pnl = this.Controls["pnl" + Guid.Replace("-", "")] as TaskPanelItem;
                    if (pnl == null)
                    {
                        System.Diagnostics.Debug.WriteLine("Error task panel item not found for guid " + Guid);
                        return;
                    }

                    pnl.progressBar1.Visible = false;
                    if (ex == null)
                    {
                        pnl.op.Status = TaskStatus.Success;
                        pnl.pictureBox1.Image = imageList1.Images[1];
                        pnl.lblStatus.Text = "Hoàn thành";
                    }
                    else
                    {
                        pnl.op.Status = TaskStatus.Failed;
                        pnl.pictureBox1.Image = imageList1.Images[2];
                        pnl.lblStatus.Text = ex.Message;
                    }

                    // Finished rows stay unless RemoveItemsWhenFinished is set. Failed rows are
                    // removed only if RemoveItemsOnError is also set.
                    if (!RemoveItemsWhenFinished)
                        return;

                    if (!RemoveItemsOnError && ex != null)
                        return;

                    #region Remove item
                    // When the loop stops, index is the 1-based position of the match. For rows A,
                    // B, C, ending B stops it at 2.
                    foreach (TaskPanelItem i in List)
                    {
                        index++;
                        if (i.op.Guid == Guid)
                        {
                            item = i;
                            break;
                        }
                    }

                    if (item != null)
                    {
                        List.Remove(item);
                        // After the remove, the 0-based value points at the first row that
                        // followed. In the example, index 1 now points at C. If no row matched,
                        // index equals List.Count and no rows are moved.
                        index--;
                    }

                    Control ctr = null;
                    foreach (Control c in this.Controls)
                    {
                        if (c.Name == "pnl" + Guid.Replace("-", ""))
                        {
                            ctr = c;
                            break;
                        }
                    }

                    if (ctr != null)
                    {
                        this.Controls.Remove(ctr);
                        ctr.Dispose();
                    }

                    // The next free slot moves up one row whether or not a row was found and
                    // removed.
                    NextPanelPoint.Y -= TaskPanelItemHeight;
                    for (int i = index; i < List.Count; i++)
                    {
                        string ctrl_name = "pnl" + List[i].op.Guid.Replace("-", "");
                        if (this.Controls[ctrl_name] == null)
                            continue;

                        this.Controls[ctrl_name].Top -= TaskPanelItemHeight;
                    }
                    #endregion
                }
            }
        }

        private delegate void ProgressChangedDelegate(string Guid, int ProgressPercentage, string Message);
        public void ProgressChanged(string Guid, int ProgressPercentage, string Message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgressChangedDelegate(ProgressChanged), new object[] { Guid, ProgressPercentage, Message });
                return;
            }

            string ctrl_name = "pnl" + Guid.Replace("-", "");
            if (this.Controls[ctrl_name] == null)
                return;

            TaskPanelItem item = this.Controls[ctrl_name] as TaskPanelItem;
            item.lblStatus.Text = Message;
            // The bar changes only for values strictly between 0 and Maximum, so 0 or a full value
            // updates only the label. The bar is hidden while the message contains "đang chờ".
            if (ProgressPercentage > 0 && ProgressPercentage < item.progressBar1.Maximum)
            {
                item.progressBar1.Value = ProgressPercentage;
                item.progressBar1.Visible = Message.ToLower().IndexOf("đang chờ") < 0;
            }
        }
    }
}
