namespace レンチ作成
{
    /// <summary>
    /// The progress dialog shown by ImageCreator. The work runs on the UI thread, so each message
    /// repaints the dialog at once.
    /// </summary>
    public class ProgressDialog : Progress2bar
    {
        public string MessageNormal
        {
            set
            {
                this.lblMessage.Text = value;
                this.Refresh();
            }
        }

        public string MessageDetail
        {
            set
            {
                this.lblMessageDetail.Text = value;
                this.Refresh();
            }
        }
    }
}
