/*
 * Previews a finished set of frames and saves them combined into one PNG. SetImage must be called
 * before the form is shown, because the track bar handler and the save button both index the frame
 * list it stores. The form owns each list it receives and disposes the previous one when a new
 * list arrives. Closing through the close box only hides the form, so the same instance can be
 * shown again.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace レンチ作成
{
    /// <summary>
    /// プレビュー表示フォーム. Shows the built frames one at a time and saves them interleaved.
    /// The close box only hides the form, so that MainForm can show it again after the next
    /// 動画作成. MainForm disposes it when the main window closes.
    /// </summary>
    internal class ImageListForm : Form
    {
        /// <summary> 表示中のフレーム </summary>
        private List<Bitmap> Images { get; set; }
        /// <summary> フレームを作成した基本情報 </summary>
        private BasicInfo Info { get; set; }
        /// <summary> トラックバーとフレーム番号の連動 </summary>
        private TrackBarAndNud FrameSelector { get; set; }

        public ImageListForm()
        {
            InitializeComponent();
            // The helper keeps the track bar and the number box on the same value, so moving
            // either one reaches tbFrame_ValueChanged.
            this.FrameSelector = new TrackBarAndNud(this.tbFrame, this.nudFrame);
        }

        /// <summary> フレームを設定し、0枚目を表示する。前のフレームは破棄する。 </summary>
        public void SetImage(List<Bitmap> images, BasicInfo basicInfo)
        {
            var oldImages = this.Images;
            // The new list is stored before the track bar value is reset, because that reset can
            // raise ValueChanged, and the handler then reads this.Images.
            this.Images = images;
            this.Info = basicInfo;

            this.tbFrame.Value = 0;
            // An empty list throws here, so callers must pass at least one frame.
            this.pbImage.Image = images[0];
            // TrackBarAndNud copies the range only in its constructor, so both are set here.
            this.tbFrame.Maximum = images.Count - 1;
            this.nudFrame.Maximum = images.Count - 1;

            // The old frames are disposed only after the picture box has been pointed at the new
            // list, so it never holds a disposed bitmap.
            if (oldImages != null)
            {
                foreach (var image in oldImages)
                {
                    image.Dispose();
                }
            }
        }

        private void tbFrame_ValueChanged(object sender, System.EventArgs e)
        {
            // Maximum is kept at Count - 1 by SetImage, so the value is always a valid index.
            this.pbImage.Image = this.Images[this.tbFrame.Value];
        }

        /// <summary> 保存ボタン。フレームを合成したレンチ画像をPNGで保存する。 </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.FileName = "result.png";
            dialog.Filter = "png(*.png)|*.png|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.Title = "保存先のファイルを選択してください";

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only the combined image is disposed. The frames stay owned by this form and remain
            // on display.
            using (var result = ImageCreator.CombineImage(this.Images, this.Info))
            {
                result.Save(dialog.FileName, ImageFormat.Png);
            }
        }

        private void ImageListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled. Any other reason, such as the application shutting
            // down, closes and disposes the form as usual.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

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
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.tbFrame = new System.Windows.Forms.TrackBar();
            this.nudFrame = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbImage.Location = new System.Drawing.Point(12, 12);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(460, 460);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // tbFrame
            // 
            this.tbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFrame.Location = new System.Drawing.Point(12, 478);
            this.tbFrame.Maximum = 0;
            this.tbFrame.Name = "tbFrame";
            this.tbFrame.Size = new System.Drawing.Size(314, 45);
            this.tbFrame.TabIndex = 1;
            this.tbFrame.ValueChanged += new System.EventHandler(this.tbFrame_ValueChanged);
            // 
            // nudFrame
            // 
            this.nudFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudFrame.Location = new System.Drawing.Point(332, 482);
            this.nudFrame.Name = "nudFrame";
            this.nudFrame.Size = new System.Drawing.Size(60, 19);
            this.nudFrame.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(398, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ImageListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 521);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.tbFrame);
            this.Controls.Add(this.nudFrame);
            this.Controls.Add(this.btnSave);
            this.Name = "ImageListForm";
            this.Text = "プレビュー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageListForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.TrackBar tbFrame;
        private System.Windows.Forms.NumericUpDown nudFrame;
        private System.Windows.Forms.Button btnSave;
    }
}
