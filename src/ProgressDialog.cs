using System.Windows.Forms;

namespace レンチ作成
{
    /// <summary>
    /// The progress dialog shown by ImageCreator. The work runs on the UI thread, so each message
    /// lets the pending window messages run, which shows the dialog and repaints it at once.
    /// </summary>
    public class ProgressDialog : Progress2bar
    {
        public string MessageNormal
        {
            set
            {
                this.lblMessage.Text = value;
                Application.DoEvents();
            }
        }

        public string MessageDetail
        {
            set
            {
                this.lblMessageDetail.Text = value;
                Application.DoEvents();
            }
        }
    }
}
