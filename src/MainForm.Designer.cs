namespace レンチ作成
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudDpi = new System.Windows.Forms.NumericUpDown();
            this.nudRequireImagePixel = new System.Windows.Forms.NumericUpDown();
            this.nudRequireLineCount = new System.Windows.Forms.NumericUpDown();
            this.nudPixelPerLineOneImage = new System.Windows.Forms.NumericUpDown();
            this.nudRealImageMM = new System.Windows.Forms.NumericUpDown();
            this.nudCreateImagePixel = new System.Windows.Forms.NumericUpDown();
            this.nudImageSizeMM = new System.Windows.Forms.NumericUpDown();
            this.nudMaxChangeImageCount = new System.Windows.Forms.NumericUpDown();
            this.nudChangeImageCount = new System.Windows.Forms.NumericUpDown();
            this.nudLpi = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMaxChangeImageCount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblPixelPerLineOneImage = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.tcImage = new System.Windows.Forms.TabControl();
            this.tpTemplate = new System.Windows.Forms.TabPage();
            this.btnDeleteFilePath2 = new System.Windows.Forms.Button();
            this.btnFilePath2 = new System.Windows.Forms.Button();
            this.nudFilePath2EndFrame = new System.Windows.Forms.NumericUpDown();
            this.nudFilePath2StartFrame = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnForward = new System.Windows.Forms.Button();
            this.cbRenban = new System.Windows.Forms.CheckBox();
            this.tbFilePath2 = new System.Windows.Forms.TextBox();
            this.tbFilePathMain = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnDeleteImage = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.gbTransparent = new System.Windows.Forms.GroupBox();
            this.cbTransparents = new System.Windows.Forms.CheckBox();
            this.nudTransparentsFrameOffset = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.gbDeep = new System.Windows.Forms.GroupBox();
            this.cbMoveReturn = new System.Windows.Forms.CheckBox();
            this.cbMoveReverse = new System.Windows.Forms.CheckBox();
            this.rbDeepManual = new System.Windows.Forms.RadioButton();
            this.rbDeep2 = new System.Windows.Forms.RadioButton();
            this.rbDeep1 = new System.Windows.Forms.RadioButton();
            this.rbDeep0 = new System.Windows.Forms.RadioButton();
            this.rbDeepM1 = new System.Windows.Forms.RadioButton();
            this.rbDeepM2 = new System.Windows.Forms.RadioButton();
            this.nudGausRadius = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.nudMove = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.gbChangeColor = new System.Windows.Forms.GroupBox();
            this.rbChangeColorLoop = new System.Windows.Forms.RadioButton();
            this.rbChangeColorNone = new System.Windows.Forms.RadioButton();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCreateImage = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnTile = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequireImagePixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequireLineCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelPerLineOneImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRealImageMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreateImagePixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImageSizeMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChangeImageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeImageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLpi)).BeginInit();
            this.tcImage.SuspendLayout();
            this.tpTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilePath2EndFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilePath2StartFrame)).BeginInit();
            this.gbTransparent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparentsFrameOffset)).BeginInit();
            this.gbDeep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGausRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMove)).BeginInit();
            this.gbChangeColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.nudDpi);
            this.groupBox1.Controls.Add(this.nudRequireImagePixel);
            this.groupBox1.Controls.Add(this.nudRequireLineCount);
            this.groupBox1.Controls.Add(this.nudPixelPerLineOneImage);
            this.groupBox1.Controls.Add(this.nudRealImageMM);
            this.groupBox1.Controls.Add(this.nudCreateImagePixel);
            this.groupBox1.Controls.Add(this.nudImageSizeMM);
            this.groupBox1.Controls.Add(this.nudMaxChangeImageCount);
            this.groupBox1.Controls.Add(this.nudChangeImageCount);
            this.groupBox1.Controls.Add(this.nudLpi);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblError);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblMaxChangeImageCount);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblPixelPerLineOneImage);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(682, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本情報";
            // 
            // nudDpi
            // 
            this.nudDpi.Location = new System.Drawing.Point(101, 48);
            this.nudDpi.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDpi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDpi.Name = "nudDpi";
            this.nudDpi.Size = new System.Drawing.Size(55, 19);
            this.nudDpi.TabIndex = 1;
            this.nudDpi.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudDpi.ValueChanged += new System.EventHandler(this.nudValueChanged);
            // 
            // nudRequireImagePixel
            // 
            this.nudRequireImagePixel.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudRequireImagePixel.Location = new System.Drawing.Point(334, 75);
            this.nudRequireImagePixel.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudRequireImagePixel.Name = "nudRequireImagePixel";
            this.nudRequireImagePixel.ReadOnly = true;
            this.nudRequireImagePixel.Size = new System.Drawing.Size(55, 19);
            this.nudRequireImagePixel.TabIndex = 1;
            this.nudRequireImagePixel.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // nudRequireLineCount
            // 
            this.nudRequireLineCount.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudRequireLineCount.Location = new System.Drawing.Point(334, 48);
            this.nudRequireLineCount.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudRequireLineCount.Name = "nudRequireLineCount";
            this.nudRequireLineCount.ReadOnly = true;
            this.nudRequireLineCount.Size = new System.Drawing.Size(55, 19);
            this.nudRequireLineCount.TabIndex = 1;
            this.nudRequireLineCount.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // nudPixelPerLineOneImage
            // 
            this.nudPixelPerLineOneImage.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPixelPerLineOneImage.Location = new System.Drawing.Point(334, 23);
            this.nudPixelPerLineOneImage.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudPixelPerLineOneImage.Name = "nudPixelPerLineOneImage";
            this.nudPixelPerLineOneImage.ReadOnly = true;
            this.nudPixelPerLineOneImage.Size = new System.Drawing.Size(55, 19);
            this.nudPixelPerLineOneImage.TabIndex = 1;
            this.nudPixelPerLineOneImage.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // nudRealImageMM
            // 
            this.nudRealImageMM.DecimalPlaces = 3;
            this.nudRealImageMM.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudRealImageMM.Location = new System.Drawing.Point(334, 125);
            this.nudRealImageMM.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudRealImageMM.Name = "nudRealImageMM";
            this.nudRealImageMM.ReadOnly = true;
            this.nudRealImageMM.Size = new System.Drawing.Size(55, 19);
            this.nudRealImageMM.TabIndex = 1;
            this.nudRealImageMM.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // nudCreateImagePixel
            // 
            this.nudCreateImagePixel.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCreateImagePixel.Location = new System.Drawing.Point(334, 100);
            this.nudCreateImagePixel.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudCreateImagePixel.Name = "nudCreateImagePixel";
            this.nudCreateImagePixel.ReadOnly = true;
            this.nudCreateImagePixel.Size = new System.Drawing.Size(55, 19);
            this.nudCreateImagePixel.TabIndex = 1;
            this.nudCreateImagePixel.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // nudImageSizeMM
            // 
            this.nudImageSizeMM.Location = new System.Drawing.Point(101, 73);
            this.nudImageSizeMM.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudImageSizeMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudImageSizeMM.Name = "nudImageSizeMM";
            this.nudImageSizeMM.Size = new System.Drawing.Size(55, 19);
            this.nudImageSizeMM.TabIndex = 1;
            this.nudImageSizeMM.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudImageSizeMM.ValueChanged += new System.EventHandler(this.nudValueChanged);
            // 
            // nudMaxChangeImageCount
            // 
            this.nudMaxChangeImageCount.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMaxChangeImageCount.Location = new System.Drawing.Point(101, 98);
            this.nudMaxChangeImageCount.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudMaxChangeImageCount.Name = "nudMaxChangeImageCount";
            this.nudMaxChangeImageCount.ReadOnly = true;
            this.nudMaxChangeImageCount.Size = new System.Drawing.Size(55, 19);
            this.nudMaxChangeImageCount.TabIndex = 1;
            this.nudMaxChangeImageCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nudChangeImageCount
            // 
            this.nudChangeImageCount.Location = new System.Drawing.Point(101, 123);
            this.nudChangeImageCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudChangeImageCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChangeImageCount.Name = "nudChangeImageCount";
            this.nudChangeImageCount.Size = new System.Drawing.Size(55, 19);
            this.nudChangeImageCount.TabIndex = 1;
            this.nudChangeImageCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudChangeImageCount.ValueChanged += new System.EventHandler(this.nudValueChanged);
            // 
            // nudLpi
            // 
            this.nudLpi.Location = new System.Drawing.Point(101, 23);
            this.nudLpi.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudLpi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLpi.Name = "nudLpi";
            this.nudLpi.Size = new System.Drawing.Size(55, 19);
            this.nudLpi.TabIndex = 1;
            this.nudLpi.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudLpi.ValueChanged += new System.EventHandler(this.nudValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(162, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "mm";
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(10, 176);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(222, 12);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "※ 最大変化枚数 = 1Lineに存在するpixel数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "※ 最大変化枚数 = 1Lineに存在するpixel数";
            // 
            // lblMaxChangeImageCount
            // 
            this.lblMaxChangeImageCount.AutoSize = true;
            this.lblMaxChangeImageCount.Location = new System.Drawing.Point(11, 100);
            this.lblMaxChangeImageCount.Name = "lblMaxChangeImageCount";
            this.lblMaxChangeImageCount.Size = new System.Drawing.Size(77, 12);
            this.lblMaxChangeImageCount.TabIndex = 0;
            this.lblMaxChangeImageCount.Text = "最大変化枚数";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "本";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "変化枚数";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(396, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "mm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(396, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "pixel";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(396, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "pixel";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(396, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "pixel";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(210, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "結果サイズ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "必要Line数";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(210, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "結果Pixel";
            // 
            // lblPixelPerLineOneImage
            // 
            this.lblPixelPerLineOneImage.AutoSize = true;
            this.lblPixelPerLineOneImage.Location = new System.Drawing.Point(210, 25);
            this.lblPixelPerLineOneImage.Name = "lblPixelPerLineOneImage";
            this.lblPixelPerLineOneImage.Size = new System.Drawing.Size(118, 12);
            this.lblPixelPerLineOneImage.TabIndex = 0;
            this.lblPixelPerLineOneImage.Text = "1画像の1Line上のpixel";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(210, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "元画像Pixel";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "イメージサイズ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "DPI";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "LPI";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新規作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(93, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "ロード";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tcImage
            // 
            this.tcImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcImage.Controls.Add(this.tpTemplate);
            this.tcImage.Location = new System.Drawing.Point(12, 247);
            this.tcImage.Name = "tcImage";
            this.tcImage.SelectedIndex = 0;
            this.tcImage.Size = new System.Drawing.Size(682, 316);
            this.tcImage.TabIndex = 2;
            // 
            // tpTemplate
            // 
            this.tpTemplate.Controls.Add(this.btnDeleteFilePath2);
            this.tpTemplate.Controls.Add(this.btnFilePath2);
            this.tpTemplate.Controls.Add(this.nudFilePath2EndFrame);
            this.tpTemplate.Controls.Add(this.nudFilePath2StartFrame);
            this.tpTemplate.Controls.Add(this.label18);
            this.tpTemplate.Controls.Add(this.btnBack);
            this.tpTemplate.Controls.Add(this.label16);
            this.tpTemplate.Controls.Add(this.btnForward);
            this.tpTemplate.Controls.Add(this.cbRenban);
            this.tpTemplate.Controls.Add(this.tbFilePath2);
            this.tpTemplate.Controls.Add(this.tbFilePathMain);
            this.tpTemplate.Controls.Add(this.label11);
            this.tpTemplate.Controls.Add(this.btnDeleteImage);
            this.tpTemplate.Controls.Add(this.label23);
            this.tpTemplate.Controls.Add(this.gbTransparent);
            this.tpTemplate.Controls.Add(this.gbDeep);
            this.tpTemplate.Controls.Add(this.gbChangeColor);
            this.tpTemplate.Controls.Add(this.pbImage);
            this.tpTemplate.Location = new System.Drawing.Point(4, 22);
            this.tpTemplate.Name = "tpTemplate";
            this.tpTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tpTemplate.Size = new System.Drawing.Size(674, 290);
            this.tpTemplate.TabIndex = 1;
            this.tpTemplate.Text = "template";
            this.tpTemplate.UseVisualStyleBackColor = true;
            // 
            // btnDeleteFilePath2
            // 
            this.btnDeleteFilePath2.Location = new System.Drawing.Point(626, 32);
            this.btnDeleteFilePath2.Name = "btnDeleteFilePath2";
            this.btnDeleteFilePath2.Size = new System.Drawing.Size(29, 20);
            this.btnDeleteFilePath2.TabIndex = 14;
            this.btnDeleteFilePath2.Text = "×";
            this.btnDeleteFilePath2.UseVisualStyleBackColor = true;
            // 
            // btnFilePath2
            // 
            this.btnFilePath2.Location = new System.Drawing.Point(591, 32);
            this.btnFilePath2.Name = "btnFilePath2";
            this.btnFilePath2.Size = new System.Drawing.Size(29, 20);
            this.btnFilePath2.TabIndex = 14;
            this.btnFilePath2.Text = "...";
            this.btnFilePath2.UseVisualStyleBackColor = true;
            // 
            // nudFilePath2EndFrame
            // 
            this.nudFilePath2EndFrame.Location = new System.Drawing.Point(284, 58);
            this.nudFilePath2EndFrame.Name = "nudFilePath2EndFrame";
            this.nudFilePath2EndFrame.Size = new System.Drawing.Size(55, 19);
            this.nudFilePath2EndFrame.TabIndex = 1;
            // 
            // nudFilePath2StartFrame
            // 
            this.nudFilePath2StartFrame.Location = new System.Drawing.Point(144, 58);
            this.nudFilePath2StartFrame.Name = "nudFilePath2StartFrame";
            this.nudFilePath2StartFrame.Size = new System.Drawing.Size(55, 19);
            this.nudFilePath2StartFrame.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(212, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "終了フレーム";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(491, 260);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(44, 23);
            this.btnBack.TabIndex = 13;
            this.btnBack.Text = "後ろへ";
            this.btnBack.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(72, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "開始フレーム";
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(441, 260);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(44, 23);
            this.btnForward.TabIndex = 13;
            this.btnForward.Text = "前へ";
            this.btnForward.UseVisualStyleBackColor = true;
            // 
            // cbRenban
            // 
            this.cbRenban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRenban.AutoSize = true;
            this.cbRenban.Location = new System.Drawing.Point(591, 10);
            this.cbRenban.Name = "cbRenban";
            this.cbRenban.Size = new System.Drawing.Size(72, 16);
            this.cbRenban.TabIndex = 12;
            this.cbRenban.Text = "連番画像";
            this.cbRenban.UseVisualStyleBackColor = true;
            // 
            // tbFilePath2
            // 
            this.tbFilePath2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilePath2.Location = new System.Drawing.Point(70, 33);
            this.tbFilePath2.Name = "tbFilePath2";
            this.tbFilePath2.ReadOnly = true;
            this.tbFilePath2.Size = new System.Drawing.Size(514, 19);
            this.tbFilePath2.TabIndex = 11;
            // 
            // tbFilePathMain
            // 
            this.tbFilePathMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilePathMain.Location = new System.Drawing.Point(70, 8);
            this.tbFilePathMain.Name = "tbFilePathMain";
            this.tbFilePathMain.ReadOnly = true;
            this.tbFilePathMain.Size = new System.Drawing.Size(514, 19);
            this.tbFilePathMain.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "ファイルパス2";
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteImage.Location = new System.Drawing.Point(615, 261);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(44, 23);
            this.btnDeleteImage.TabIndex = 1;
            this.btnDeleteImage.Text = "削除";
            this.btnDeleteImage.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "ファイルパス";
            // 
            // gbTransparent
            // 
            this.gbTransparent.Controls.Add(this.cbTransparents);
            this.gbTransparent.Controls.Add(this.nudTransparentsFrameOffset);
            this.gbTransparent.Controls.Add(this.label12);
            this.gbTransparent.Location = new System.Drawing.Point(444, 84);
            this.gbTransparent.Name = "gbTransparent";
            this.gbTransparent.Size = new System.Drawing.Size(221, 72);
            this.gbTransparent.TabIndex = 9;
            this.gbTransparent.TabStop = false;
            this.gbTransparent.Text = "透明←→表示";
            // 
            // cbTransparents
            // 
            this.cbTransparents.AutoSize = true;
            this.cbTransparents.Location = new System.Drawing.Point(6, 18);
            this.cbTransparents.Name = "cbTransparents";
            this.cbTransparents.Size = new System.Drawing.Size(79, 16);
            this.cbTransparents.TabIndex = 2;
            this.cbTransparents.Text = "透明化する";
            this.cbTransparents.UseVisualStyleBackColor = true;
            // 
            // nudTransparentsFrameOffset
            // 
            this.nudTransparentsFrameOffset.Location = new System.Drawing.Point(97, 43);
            this.nudTransparentsFrameOffset.Name = "nudTransparentsFrameOffset";
            this.nudTransparentsFrameOffset.Size = new System.Drawing.Size(55, 19);
            this.nudTransparentsFrameOffset.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "フレームオフセット";
            // 
            // gbDeep
            // 
            this.gbDeep.Controls.Add(this.cbMoveReturn);
            this.gbDeep.Controls.Add(this.cbMoveReverse);
            this.gbDeep.Controls.Add(this.rbDeepManual);
            this.gbDeep.Controls.Add(this.rbDeep2);
            this.gbDeep.Controls.Add(this.rbDeep1);
            this.gbDeep.Controls.Add(this.rbDeep0);
            this.gbDeep.Controls.Add(this.rbDeepM1);
            this.gbDeep.Controls.Add(this.rbDeepM2);
            this.gbDeep.Controls.Add(this.nudGausRadius);
            this.gbDeep.Controls.Add(this.label24);
            this.gbDeep.Controls.Add(this.nudMove);
            this.gbDeep.Controls.Add(this.label25);
            this.gbDeep.Location = new System.Drawing.Point(214, 136);
            this.gbDeep.Name = "gbDeep";
            this.gbDeep.Size = new System.Drawing.Size(221, 147);
            this.gbDeep.TabIndex = 9;
            this.gbDeep.TabStop = false;
            this.gbDeep.Text = "仮想深度";
            // 
            // cbMoveReturn
            // 
            this.cbMoveReturn.AutoSize = true;
            this.cbMoveReturn.Location = new System.Drawing.Point(149, 87);
            this.cbMoveReturn.Name = "cbMoveReturn";
            this.cbMoveReturn.Size = new System.Drawing.Size(45, 16);
            this.cbMoveReturn.TabIndex = 2;
            this.cbMoveReturn.Text = "戻る";
            this.cbMoveReturn.UseVisualStyleBackColor = true;
            // 
            // cbMoveReverse
            // 
            this.cbMoveReverse.AutoSize = true;
            this.cbMoveReverse.Location = new System.Drawing.Point(149, 66);
            this.cbMoveReverse.Name = "cbMoveReverse";
            this.cbMoveReverse.Size = new System.Drawing.Size(60, 16);
            this.cbMoveReverse.TabIndex = 2;
            this.cbMoveReverse.Text = "逆移動";
            this.cbMoveReverse.UseVisualStyleBackColor = true;
            // 
            // rbDeepManual
            // 
            this.rbDeepManual.AutoSize = true;
            this.rbDeepManual.Location = new System.Drawing.Point(6, 40);
            this.rbDeepManual.Name = "rbDeepManual";
            this.rbDeepManual.Size = new System.Drawing.Size(68, 16);
            this.rbDeepManual.TabIndex = 0;
            this.rbDeepManual.TabStop = true;
            this.rbDeepManual.Text = "マニュアル";
            this.rbDeepManual.UseVisualStyleBackColor = true;
            // 
            // rbDeep2
            // 
            this.rbDeep2.AutoSize = true;
            this.rbDeep2.Location = new System.Drawing.Point(154, 18);
            this.rbDeep2.Name = "rbDeep2";
            this.rbDeep2.Size = new System.Drawing.Size(29, 16);
            this.rbDeep2.TabIndex = 0;
            this.rbDeep2.TabStop = true;
            this.rbDeep2.Text = "2";
            this.rbDeep2.UseVisualStyleBackColor = true;
            // 
            // rbDeep1
            // 
            this.rbDeep1.AutoSize = true;
            this.rbDeep1.Location = new System.Drawing.Point(123, 18);
            this.rbDeep1.Name = "rbDeep1";
            this.rbDeep1.Size = new System.Drawing.Size(29, 16);
            this.rbDeep1.TabIndex = 0;
            this.rbDeep1.TabStop = true;
            this.rbDeep1.Text = "1";
            this.rbDeep1.UseVisualStyleBackColor = true;
            // 
            // rbDeep0
            // 
            this.rbDeep0.AutoSize = true;
            this.rbDeep0.Location = new System.Drawing.Point(88, 18);
            this.rbDeep0.Name = "rbDeep0";
            this.rbDeep0.Size = new System.Drawing.Size(29, 16);
            this.rbDeep0.TabIndex = 0;
            this.rbDeep0.TabStop = true;
            this.rbDeep0.Text = "0";
            this.rbDeep0.UseVisualStyleBackColor = true;
            // 
            // rbDeepM1
            // 
            this.rbDeepM1.AutoSize = true;
            this.rbDeepM1.Location = new System.Drawing.Point(47, 18);
            this.rbDeepM1.Name = "rbDeepM1";
            this.rbDeepM1.Size = new System.Drawing.Size(35, 16);
            this.rbDeepM1.TabIndex = 0;
            this.rbDeepM1.TabStop = true;
            this.rbDeepM1.Text = "-1";
            this.rbDeepM1.UseVisualStyleBackColor = true;
            // 
            // rbDeepM2
            // 
            this.rbDeepM2.AutoSize = true;
            this.rbDeepM2.Location = new System.Drawing.Point(6, 18);
            this.rbDeepM2.Name = "rbDeepM2";
            this.rbDeepM2.Size = new System.Drawing.Size(35, 16);
            this.rbDeepM2.TabIndex = 0;
            this.rbDeepM2.TabStop = true;
            this.rbDeepM2.Text = "-2";
            this.rbDeepM2.UseVisualStyleBackColor = true;
            // 
            // nudGausRadius
            // 
            this.nudGausRadius.Location = new System.Drawing.Point(79, 110);
            this.nudGausRadius.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudGausRadius.Name = "nudGausRadius";
            this.nudGausRadius.Size = new System.Drawing.Size(55, 19);
            this.nudGausRadius.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 112);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "ぼかし半径";
            // 
            // nudMove
            // 
            this.nudMove.Location = new System.Drawing.Point(79, 65);
            this.nudMove.Name = "nudMove";
            this.nudMove.Size = new System.Drawing.Size(55, 19);
            this.nudMove.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "移動量";
            // 
            // gbChangeColor
            // 
            this.gbChangeColor.Controls.Add(this.rbChangeColorLoop);
            this.gbChangeColor.Controls.Add(this.rbChangeColorNone);
            this.gbChangeColor.Location = new System.Drawing.Point(214, 83);
            this.gbChangeColor.Name = "gbChangeColor";
            this.gbChangeColor.Size = new System.Drawing.Size(221, 47);
            this.gbChangeColor.TabIndex = 8;
            this.gbChangeColor.TabStop = false;
            this.gbChangeColor.Text = "色変化";
            // 
            // rbChangeColorLoop
            // 
            this.rbChangeColorLoop.AutoSize = true;
            this.rbChangeColorLoop.Location = new System.Drawing.Point(59, 18);
            this.rbChangeColorLoop.Name = "rbChangeColorLoop";
            this.rbChangeColorLoop.Size = new System.Drawing.Size(47, 16);
            this.rbChangeColorLoop.TabIndex = 0;
            this.rbChangeColorLoop.TabStop = true;
            this.rbChangeColorLoop.Text = "環状";
            this.rbChangeColorLoop.UseVisualStyleBackColor = true;
            // 
            // rbChangeColorNone
            // 
            this.rbChangeColorNone.AutoSize = true;
            this.rbChangeColorNone.Location = new System.Drawing.Point(6, 18);
            this.rbChangeColorNone.Name = "rbChangeColorNone";
            this.rbChangeColorNone.Size = new System.Drawing.Size(44, 16);
            this.rbChangeColorNone.TabIndex = 0;
            this.rbChangeColorNone.TabStop = true;
            this.rbChangeColorNone.Text = "無し";
            this.rbChangeColorNone.UseVisualStyleBackColor = true;
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(8, 83);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(200, 200);
            this.pbImage.TabIndex = 7;
            this.pbImage.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(20, 569);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "画像追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCreateImage
            // 
            this.btnCreateImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateImage.Location = new System.Drawing.Point(101, 569);
            this.btnCreateImage.Name = "btnCreateImage";
            this.btnCreateImage.Size = new System.Drawing.Size(75, 23);
            this.btnCreateImage.TabIndex = 1;
            this.btnCreateImage.Text = "動画作成";
            this.btnCreateImage.UseVisualStyleBackColor = true;
            this.btnCreateImage.Click += new System.EventHandler(this.btnCreateImage_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(619, 569);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnTile
            // 
            this.btnTile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTile.Location = new System.Drawing.Point(203, 569);
            this.btnTile.Name = "btnTile";
            this.btnTile.Size = new System.Drawing.Size(107, 23);
            this.btnTile.TabIndex = 3;
            this.btnTile.Text = "タイル画像作成";
            this.btnTile.UseVisualStyleBackColor = true;
            this.btnTile.Click += new System.EventHandler(this.btnTile_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 604);
            this.Controls.Add(this.btnTile);
            this.Controls.Add(this.tcImage);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCreateImage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.groupBox1);
            this.Name = "MainForm";
            this.Text = "レンチ画像作成";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequireImagePixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequireLineCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelPerLineOneImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRealImageMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreateImagePixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImageSizeMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChangeImageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeImageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLpi)).EndInit();
            this.tcImage.ResumeLayout(false);
            this.tpTemplate.ResumeLayout(false);
            this.tpTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilePath2EndFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilePath2StartFrame)).EndInit();
            this.gbTransparent.ResumeLayout(false);
            this.gbTransparent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparentsFrameOffset)).EndInit();
            this.gbDeep.ResumeLayout(false);
            this.gbDeep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGausRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMove)).EndInit();
            this.gbChangeColor.ResumeLayout(false);
            this.gbChangeColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nudDpi;
        private System.Windows.Forms.NumericUpDown nudImageSizeMM;
        private System.Windows.Forms.NumericUpDown nudChangeImageCount;
        private System.Windows.Forms.NumericUpDown nudLpi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabControl tcImage;
        private System.Windows.Forms.TabPage tpTemplate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCreateImage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbRenban;
        private System.Windows.Forms.TextBox tbFilePathMain;
        private System.Windows.Forms.Button btnDeleteImage;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox gbDeep;
        private System.Windows.Forms.CheckBox cbMoveReverse;
        private System.Windows.Forms.RadioButton rbDeepManual;
        private System.Windows.Forms.RadioButton rbDeep2;
        private System.Windows.Forms.RadioButton rbDeep1;
        private System.Windows.Forms.RadioButton rbDeep0;
        private System.Windows.Forms.RadioButton rbDeepM1;
        private System.Windows.Forms.RadioButton rbDeepM2;
        private System.Windows.Forms.NumericUpDown nudGausRadius;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudMove;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox gbChangeColor;
        private System.Windows.Forms.RadioButton rbChangeColorLoop;
        private System.Windows.Forms.RadioButton rbChangeColorNone;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.GroupBox gbTransparent;
        private System.Windows.Forms.CheckBox cbTransparents;
        private System.Windows.Forms.NumericUpDown nudTransparentsFrameOffset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbMoveReturn;
        private System.Windows.Forms.Button btnTile;
        private System.Windows.Forms.Button btnFilePath2;
        private System.Windows.Forms.NumericUpDown nudFilePath2EndFrame;
        private System.Windows.Forms.NumericUpDown nudFilePath2StartFrame;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbFilePath2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnDeleteFilePath2;
        private System.Windows.Forms.Label lblMaxChangeImageCount;
        private System.Windows.Forms.Label lblPixelPerLineOneImage;
        private System.Windows.Forms.NumericUpDown nudPixelPerLineOneImage;
        private System.Windows.Forms.NumericUpDown nudCreateImagePixel;
        private System.Windows.Forms.NumericUpDown nudMaxChangeImageCount;
        private System.Windows.Forms.NumericUpDown nudRequireImagePixel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudRequireLineCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudRealImageMM;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblError;
    }
}
