/*
 * Builds a print sheet by drawing one picture into a grid of equal square tiles and writing it as
 * a PNG that carries the print DPI. SaveTileImage draws the grid, saves the result to memory, and
 * passes the bytes through AddPhysChunk. AddPhysChunk walks the PNG chunks and adds a resolution
 * chunk when none is there. ReadInt and WriteInt handle the big-endian 32-bit fields the PNG
 * format uses. The form supplies the picture path, the two counts and the target file, while the
 * tile size and DPI come fixed from its constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace レンチ作成
{
    /// <summary>
    /// タイル画像作成. Lays one picture out across × down times on a print sheet, each tile at the
    /// size of the lenticular result, and saves it with the print DPI.
    /// </summary>
    internal class TileForm : Form
    {
        /// <summary> タイル1枚の縦横pixel </summary>
        private int CreateImagePixelSize { get; set; }
        /// <summary> 印刷解像度 </summary>
        private int DPI { get; set; }

        /// <summary>
        /// Tile size and DPI are fixed for the form's lifetime, and every tile made through it uses
        /// them.
        /// </summary>
        public TileForm(int CreateImagePixelSize, int DPI)
        {
            InitializeComponent();
            this.CreateImagePixelSize = CreateImagePixelSize;
            this.DPI = DPI;
        }

        /// <summary> 画像をcountX × countY枚並べたタイル画像をPNGで保存する。 </summary>
        internal static void SaveTileImage(string imagePath, int countX, int countY, int CreateImagePixelSize, int DPI, string fileName)
        {
            using (var image = Image.FromFile(imagePath))
            using (var result = new Bitmap(countX * CreateImagePixelSize, countY * CreateImagePixelSize))
            using (var stream = new MemoryStream())
            {
                // This stores the DPI in the bitmap. AddPhysChunk still checks the saved bytes,
                // since the chunk may be missing from them.
                result.SetResolution(DPI, DPI);
                using (var g = Graphics.FromImage(result))
                {
                    for (int y = 0; y < countY; y++)
                    {
                        for (int x = 0; x < countX; x++)
                        {
                            // Each tile is stretched to a CreateImagePixelSize square whatever the
                            // picture's own size or aspect. For example, with 3 × 2 tiles of 480
                            // px, tile (2, 1) starts at (960, 480).
                            g.DrawImage(image, new Rectangle(x * CreateImagePixelSize, y * CreateImagePixelSize, CreateImagePixelSize, CreateImagePixelSize));
                        }
                    }
                }
                // Saving to memory first lets the bytes be changed before anything reaches the
                // file.
                result.Save(stream, ImageFormat.Png);
                File.WriteAllBytes(fileName, AddPhysChunk(stream.ToArray(), DPI));
            }
        }

        /// <summary>
        /// Mono's libgdiplus writes no pHYs chunk, so the PNG would lose its DPI. Where the chunk is
        /// missing, one is inserted after IHDR (which always ends at byte 33).
        /// </summary>
        private static byte[] AddPhysChunk(byte[] png, int DPI)
        {
            // Chunks start after the 8-byte signature, and each one takes 12 bytes (length, type,
            // CRC) plus its data length. The scan stops at IDAT, because PNG requires pHYs to come
            // before image data.
            for (int i = 8; i < png.Length; i += 12 + ReadInt(png, i))
            {
                var type = Encoding.ASCII.GetString(png, i + 4, 4);
                if (type == "pHYs") return png;
                if (type == "IDAT") break;
            }
            // Pixels per metre in X and Y, then unit 1 (metre).
            var ppm = (int)Math.Round(DPI / 0.0254);
            // 4 length bytes, 4 type bytes, 9 data bytes (two 4-byte values and one unit byte),
            // then a 4-byte CRC.
            var chunk = new byte[21];
            WriteInt(chunk, 0, 9);
            Encoding.ASCII.GetBytes("pHYs", 0, 4, chunk, 4);
            WriteInt(chunk, 8, ppm);
            WriteInt(chunk, 12, ppm);
            chunk[16] = 1;
            // This is the PNG CRC-32 over the type and data bytes 4 to 16, using the reflected
            // polynomial, with the final inversion applied when written.
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 17; i++)
            {
                crc ^= chunk[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            WriteInt(chunk, 17, (int)~crc);
            // Byte 33 is the 8-byte signature plus the 25-byte IHDR chunk (4+4+13+4), so the new
            // chunk becomes the second one.
            return png.Take(33).Concat(chunk).Concat(png.Skip(33)).ToArray();
        }

        private static int ReadInt(byte[] data, int offset)
        {
            // PNG stores integers big-endian, so the first byte is the most significant.
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }

        private static void WriteInt(byte[] data, int offset, int value)
        {
            // Writes the most significant byte first, mirroring ReadInt.
            for (int i = 0; i < 4; i++) data[offset + i] = (byte)(value >> (24 - 8 * i));
        }

        private void btnFilePath_Click(object sender, System.EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.FileName = ".png";
            dialog.Filter = "png(*.png)|*.png|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.Title = "開くファイルを選択してください";
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.tbFilePath.Text = dialog.FileName;
        }

        /// <summary> 作成ボタン。 </summary>
        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tbFilePath.Text))
            {
                MessageBox.Show("画像が選択されていません。");
                return;
            }

            var dialog = new SaveFileDialog();
            dialog.FileName = "tile.png";
            dialog.Filter = "png(*.png)|*.png|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.Title = "保存先のファイルを選択してください";

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The designer limits both counts to 1..10.
            SaveTileImage(this.tbFilePath.Text, (int)this.nudCountX.Value, (int)this.nudCountY.Value, this.CreateImagePixelSize, this.DPI, dialog.FileName);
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
            this.lblFilePath = new System.Windows.Forms.Label();
            this.tbFilePath = new System.Windows.Forms.TextBox();
            this.btnFilePath = new System.Windows.Forms.Button();
            this.lblCountX = new System.Windows.Forms.Label();
            this.nudCountX = new System.Windows.Forms.NumericUpDown();
            this.lblCountY = new System.Windows.Forms.Label();
            this.nudCountY = new System.Windows.Forms.NumericUpDown();
            this.btnCreate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountY)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(12, 15);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(53, 12);
            this.lblFilePath.TabIndex = 0;
            this.lblFilePath.Text = "ファイルパス";
            // 
            // tbFilePath
            // 
            this.tbFilePath.Location = new System.Drawing.Point(84, 12);
            this.tbFilePath.Name = "tbFilePath";
            this.tbFilePath.ReadOnly = true;
            this.tbFilePath.Size = new System.Drawing.Size(300, 19);
            this.tbFilePath.TabIndex = 1;
            // 
            // btnFilePath
            // 
            this.btnFilePath.Location = new System.Drawing.Point(390, 10);
            this.btnFilePath.Name = "btnFilePath";
            this.btnFilePath.Size = new System.Drawing.Size(30, 23);
            this.btnFilePath.TabIndex = 2;
            this.btnFilePath.Text = "...";
            this.btnFilePath.UseVisualStyleBackColor = true;
            this.btnFilePath.Click += new System.EventHandler(this.btnFilePath_Click);
            // 
            // lblCountX
            // 
            this.lblCountX.AutoSize = true;
            this.lblCountX.Location = new System.Drawing.Point(12, 44);
            this.lblCountX.Name = "lblCountX";
            this.lblCountX.Size = new System.Drawing.Size(41, 12);
            this.lblCountX.TabIndex = 3;
            this.lblCountX.Text = "横の枚数";
            // 
            // nudCountX
            // 
            this.nudCountX.Location = new System.Drawing.Point(84, 42);
            this.nudCountX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCountX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCountX.Name = "nudCountX";
            this.nudCountX.Size = new System.Drawing.Size(60, 19);
            this.nudCountX.TabIndex = 4;
            this.nudCountX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCountY
            // 
            this.lblCountY.AutoSize = true;
            this.lblCountY.Location = new System.Drawing.Point(160, 44);
            this.lblCountY.Name = "lblCountY";
            this.lblCountY.Size = new System.Drawing.Size(41, 12);
            this.lblCountY.TabIndex = 5;
            this.lblCountY.Text = "縦の枚数";
            // 
            // nudCountY
            // 
            this.nudCountY.Location = new System.Drawing.Point(232, 42);
            this.nudCountY.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCountY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCountY.Name = "nudCountY";
            this.nudCountY.Size = new System.Drawing.Size(60, 19);
            this.nudCountY.TabIndex = 6;
            this.nudCountY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(345, 70);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "作成";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // TileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 105);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.tbFilePath);
            this.Controls.Add(this.btnFilePath);
            this.Controls.Add(this.lblCountX);
            this.Controls.Add(this.nudCountX);
            this.Controls.Add(this.lblCountY);
            this.Controls.Add(this.nudCountY);
            this.Controls.Add(this.btnCreate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TileForm";
            this.Text = "タイル画像作成";
            ((System.ComponentModel.ISupportInitialize)(this.nudCountX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox tbFilePath;
        private System.Windows.Forms.Button btnFilePath;
        private System.Windows.Forms.Label lblCountX;
        private System.Windows.Forms.NumericUpDown nudCountX;
        private System.Windows.Forms.Label lblCountY;
        private System.Windows.Forms.NumericUpDown nudCountY;
        private System.Windows.Forms.Button btnCreate;
    }
}
