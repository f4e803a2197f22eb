/*
 * Designer-built dialog with two message labels, two progress bars and a hidden cancel button. It
 * is fixed in size, always on top and has no control box; its controls are public so other code
 * can set them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace レンチ作成
{
    public class Progress2bar : Form
    {
        public Progress2bar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Disposes the designer component container when it exists, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBarDetail = new System.Windows.Forms.ProgressBar();
            this.lblMessageDetail = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(316, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            // 
            // progressBarDetail
            // 
            this.progressBarDetail.Location = new System.Drawing.Point(14, 38);
            this.progressBarDetail.Name = "progressBarDetail";
            this.progressBarDetail.Size = new System.Drawing.Size(662, 23);
            this.progressBarDetail.TabIndex = 6;
            // 
            // lblMessageDetail
            // 
            this.lblMessageDetail.AutoSize = true;
            this.lblMessageDetail.Location = new System.Drawing.Point(12, 23);
            this.lblMessageDetail.Name = "lblMessageDetail";
            this.lblMessageDetail.Size = new System.Drawing.Size(35, 12);
            this.lblMessageDetail.TabIndex = 4;
            this.lblMessageDetail.Text = "label1";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(256, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(390, 23);
            this.progressBar.TabIndex = 5;
            this.progressBar.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(35, 12);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "label1";
            // 
            // Progress2bar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 82);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBarDetail);
            this.Controls.Add(this.lblMessageDetail);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progress2bar";
            this.Text = "進捗状況";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.ProgressBar progressBarDetail;
        public System.Windows.Forms.Label lblMessageDetail;
        public System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.Label lblMessage;
    }
}
