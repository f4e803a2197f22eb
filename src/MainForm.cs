/*
 * Runs the main window, which holds one BasicInfo and one ImageInfoList and shows one tab for each
 * image entry. Each tab is cloned from the designer page "tpTemplate", which LoadTemplate captures
 * and removes before any image tab is built. Ctrl2Info copies every tab's control values into its
 * ImageInfo, and it runs before any action that saves, builds images, or rebuilds the tabs.
 * RefreshImageFromInfo then disposes all image tabs and recreates them from the list, while
 * RefreshBasicInfo writes Info back into the numeric boxes. Save and load use one XML root that
 * carries both the basic info and the image list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace レンチ作成
{
    public partial class MainForm : Form
    {
        /// <summary> 基本情報 </summary>
        private BasicInfo Info { get; set; }
        /// <summary> テンプレート情報 </summary>
        private TemplateTabControl TemplateTab { get; set; }
        /// <summary> 画像情報 </summary>
        private ImageInfoList ImageInfoData { get; set; }
        /// <summary> 情報と表示コントロールの対応 </summary>
        private Dictionary<ImageInfo, TabControlData> ImageInfo_TabControlData { get; set; }
        /// <summary> プレビュー表示フォーム </summary>
        private ImageListForm imageDlg { get; set; }
        /// <summary> RefreshBasicInfoがコントロールを更新中 </summary>
        private bool IsRefreshingBasicInfo { get; set; }

        /// <summary> コンストラクタ </summary>
        public MainForm()
        {
            // Every designer control exists only after this call, including the template page that
            // MainForm_Load reads.
            InitializeComponent();
        }

        /// <summary> フォーム表示時のセットアップ処理 </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // This must run first: RefreshImageFromInfo removes and disposes every tab page, so
            // the template page has to be captured and taken out of tcImage before that happens.
            LoadTemplate();

            // The list starts empty, so the refresh only clears the tab control and builds no
            // image tabs.
            ImageInfoData = new ImageInfoList();
            RefreshImageFromInfo();
            // The designer gives the LPI, DPI, change-count and image-size boxes 100, 1200, 2 and
            // 64, so these starting values match what the form shows before the refresh.
            Info = new BasicInfo(100, 1200, 2, 64);
            RefreshBasicInfo();
        }

        /// <summary> 保存ボタン。 </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the tab controls into the entries so the saved XML matches the screen; it
            // stops here if loading a numbered image sequence fails.
            if (!Ctrl2Info())
            {
                return;
            }

            var dialog = new SaveFileDialog();
            dialog.FileName = "data.xml";
            dialog.Filter = "xmlファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.Title = "保存先のファイルを選択してください";

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Both objects write into one "ImageData" root, and btnLoad rebuilds both from
                // that same element.
                var xEle = new XElement("ImageData");
                Info.Update(xEle, true);
                ImageInfoData.Update(xEle, true);
                xEle.Save(dialog.FileName);
            }
            catch (Exception)
            {
                // Any exception while building or writing the XML gets this single generic
                // message.
                MessageBox.Show("エラーが発生しました。");
            }
        }

        /// <summary> 新規作成ボタン。 </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("情報をクリアします。よろしいですか？", "確認",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // The new empty list makes the refresh dispose every image tab before the default
            // basic info is restored.
            ImageInfoData = new ImageInfoList();
            RefreshImageFromInfo();
            Info = new BasicInfo(100, 1200, 2, 64);
            RefreshBasicInfo();
        }

        /// <summary> ロードボタン。 </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The default name ".xml" only pre-fills the dialog; the filter still offers every
            // file type.
            var dialog = new OpenFileDialog();
            dialog.FileName = ".xml";
            dialog.Filter = "xmlファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.Title = "開くファイルを選択してください";

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                var element = XElement.Load(dialog.FileName);
                // Both objects are built before the form shows them, so a malformed file falls
                // into the catch and resets everything through btnNew_Click. Info is replaced
                // last, so a failed image list leaves it as shown.
                var info = new BasicInfo(element);
                ImageInfoData = new ImageInfoList(element);
                Info = info;
            }
            catch (Exception)
            {
                MessageBox.Show("エラーが発生しました。データを初期化します。");
                // This reuses the new-document path, which asks for confirmation first, so the
                // reset happens only if the user answers Yes.
                btnNew_Click(sender, e);
                return;
            }

            // This runs only after a successful load, so the tabs and boxes are rebuilt from the
            // loaded objects.
            RefreshImageFromInfo();
            RefreshBasicInfo();
        }

        /// <summary> 動画作成ボタン。 </summary>
        private void btnCreateImage_Click(object sender, EventArgs e)
        {
            // The error flag is the one RefreshBasicInfo already shows in lblError, so no extra
            // message appears here.
            if (Info.Error)
            {
                return;
            }
            if (!Ctrl2Info())
            {
                return;
            }
            // The count check comes after Ctrl2Info, so a numbered-sequence load that fails stops
            // earlier, without this message.
            if (ImageInfoData.Count < 1)
            {
                MessageBox.Show("イメージが読み込まれていません。");
                return;
            }
            var images = ImageCreator.CreateImage(ImageInfoData, Info, true);

            // One preview form is created on first use and reused by later clicks;
            // MainForm_FormClosed disposes it.
            if (imageDlg == null)
            {
                imageDlg = new ImageListForm();
            }
            imageDlg.SetImage(images, Info);
            imageDlg.Show();
        }

        /// <summary> フォームを閉じた時の処理。 </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (imageDlg != null)
            {
                imageDlg.Dispose();
            }
            imageDlg = null;
        }

        /// <summary> 画像追加ボタン。 </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // All tabs are rebuilt below, so the values in the current tabs must be stored first
            // or they would be lost.
            if (!Ctrl2Info())
            {
                return;
            }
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

            // A new entry starts with no numbered sequence, no colour change, depth preset _0, and
            // transparency off with offset 0.
            var imageInfo = new ImageInfo(dialog.FileName, false, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(false, 0));
            ImageInfoData.Add(imageInfo);
            // Passing the new entry makes the rebuilt tab control select that entry's tab.
            RefreshImageFromInfo(imageInfo);
        }

        /// <summary> LPI、DPI、画像枚数、イメージサイズが更新された時の処理 </summary>
        private void nudValueChanged(object sender, EventArgs e)
        {
            // All four inputs are written together and the derived fields are then redisplayed.
            // The changes that RefreshBasicInfo makes to these boxes are ignored, or the boxes it
            // has not set yet would overwrite the new Info with the values shown before.
            if (IsRefreshingBasicInfo)
            {
                return;
            }
            Info.Set((int)nudLpi.Value, (int)nudDpi.Value, (int)nudChangeImageCount.Value, (int)nudImageSizeMM.Value);
            RefreshBasicInfo();
        }
        /// <summary> 情報を更新する。 </summary>
        private void RefreshBasicInfo()
        {
            // The flag stays set while the boxes are written, so the ValueChanged events those
            // writes raise fall through nudValueChanged without touching Info.
            IsRefreshingBasicInfo = true;
            nudLpi.Value = Info.LPI;
            nudDpi.Value = Info.DPI;
            nudImageSizeMM.Value = Info.ImageSizeMM;
            // The read-only result boxes have a maximum of 10000000 and the default minimum of 0,
            // and NumericUpDown.Value throws ArgumentOutOfRangeException for any value outside
            // that range.
            nudMaxChangeImageCount.Value = Info.MaxChangeImageCount;
            nudChangeImageCount.Value = Info.ChangeImageCount;
            nudPixelPerLineOneImage.Value = Info.PixelOnLineOfOneImage;
            nudRequireLineCount.Value = Info.RequireLineCount;
            nudRequireImagePixel.Value = Info.RequirePixelOfOneImage;
            nudCreateImagePixel.Value = Info.CreateImagePixelSize;
            // NumericUpDown.Value is decimal, so the value is cast; the box shows three decimal
            // places.
            nudRealImageMM.Value = (decimal)Info.RealImageMM;

            // The error text from Info replaces the label's designer text on every refresh.
            lblError.Text = Info.ErrorString;
            IsRefreshingBasicInfo = false;
        }

        /// <summary> タイル画像作成 </summary>
        private void btnTile_Click(object sender, EventArgs e)
        {
            // The tile dialog gets the output pixel size and DPI that Info holds now; ShowDialog
            // does not dispose a form, so it is disposed here.
            var form = new TileForm(Info.CreateImagePixelSize, Info.DPI);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary> 各コントロールの値を基本情報に代入する。 </summary>
        /// <returns> エラーの場合はfalse </returns>
        private bool Ctrl2Info()
        {
            // Entries are handled one at a time, and the method returns false as soon as one
            // entry's sequence load fails, so entries already handled keep their new values.
            foreach (var imageInfo in this.ImageInfo_TabControlData.Keys)
            {
                var data = this.ImageInfo_TabControlData[imageInfo];
                imageInfo.FilePath2 = data.tbFilePath2.Text;
                imageInfo.FilePath2StartFrame = (int)data.nudFilePath2StartFrame.Value;
                imageInfo.FilePath2EndFrame = (int)data.nudFilePath2EndFrame.Value;
                imageInfo.Renban = data.cbRenban.Checked;

                if (imageInfo.Renban)
                {
                    // The change-image count from Info is passed, so a change to that count takes
                    // effect on the next call.
                    if (!imageInfo.LoadRenbanImage(Info.ChangeImageCount))
                    {
                        return false;
                    }
                }

                // If neither colour button is checked, the entry keeps the colour type it already
                // had; the depth chain below works the same way.
                if (data.rbChangeColorNone.Checked)
                {
                    imageInfo.ColorChangeType = ColorChangeFactory.None;
                }
                else if (data.rbChangeColorLoop.Checked)
                {
                    imageInfo.ColorChangeType = ColorChangeFactory.Loop;
                }

                if(data.rbDeepM2.Checked)
                {
                    imageInfo.VirtualDeepInfo = DeepInfoFactory.M2;
                }
                else if(data.rbDeepM1.Checked)
                {
                    imageInfo.VirtualDeepInfo = DeepInfoFactory.M1;
                }
                else if (data.rbDeep0.Checked)
                {
                    imageInfo.VirtualDeepInfo = DeepInfoFactory._0;
                }
                else if (data.rbDeep1.Checked)
                {
                    imageInfo.VirtualDeepInfo = DeepInfoFactory._1;
                }
                else if (data.rbDeep2.Checked)
                {
                    imageInfo.VirtualDeepInfo = DeepInfoFactory._2;
                }
                else if(data.rbDeepManual.Checked)
                {
                    // Only the manual choice reads the move amount, reverse, return and blur
                    // radius boxes, and it builds a new DeepInfo from them.
                    imageInfo.VirtualDeepInfo = new DeepInfo((int)data.nudMove.Value, data.cbMoveReverse.Checked, data.cbMoveReturn.Checked, (int)data.nudGausRadius.Value);
                }

                imageInfo.Transparents.Enabled = data.cbTransparents.Checked;
                imageInfo.Transparents.FrameOffset = (int)data.nudTransparentsOffset.Value;
            }

            return true;
        }

        /// <summary> Designerで作成されているテンプレート情報を読み出す。 </summary>
        private void LoadTemplate()
        {
            TabPage tpContentTemplate = null;
            // The page is found by its designer Name, not by its "template" caption.
            foreach (TabPage page in tcImage.TabPages)
            {
                if (page.Name == "tpTemplate")
                {
                    tpContentTemplate = page;
                    break;
                }
            }
            if (tpContentTemplate == null)
            {
                throw new Exception("テンプレートタブが存在しません。");
            }

            // The captured template keeps its controls so cloning can read their type, name, text,
            // size and location; the page is only removed from the tab control, not disposed.
            TemplateTab = TemplateTabControl.CreateOfControl(tpContentTemplate);
            tcImage.TabPages.Remove(tpContentTemplate);
        }

        /// <summary> imageTabの更新 </summary>
        private void RefreshImageFromInfo(ImageInfo currentImageInfo = null)
        {// タブの削除
            // Pages are collected first and removed afterwards, because the TabPages collection
            // cannot be changed while it is being enumerated.
            var removeTab = new List<TabPage>();
            foreach (TabPage page in tcImage.TabPages)
            {
                if (page.Name == "tpBack")
                {
                    continue;
                }
                removeTab.Add(page);
            }
            foreach (var page in removeTab)
            {
                tcImage.TabPages.Remove(page);
                // Disposing a page also disposes its cloned controls, along with the click
                // handlers attached in AddImageTab.
                page.Dispose();
            }

            // The map is rebuilt from scratch, so its keys are exactly the current list entries,
            // and the tabs follow list order.
            ImageInfo_TabControlData = new Dictionary<ImageInfo, TabControlData>();
            foreach (var imageInfo in this.ImageInfoData)
            {
                var tabData = AddImageTab(imageInfo);
                tabData.SetInfoData(imageInfo);
                ImageInfo_TabControlData.Add(imageInfo, tabData);

                // With no entry passed in, no tab is selected explicitly.
                if (currentImageInfo == imageInfo)
                {
                    tcImage.SelectedTab = tabData.Tab;
                }
            }
        }

        /// <summary> 画像情報から画像のタブを追加する。 </summary>
        private TabControlData AddImageTab(ImageInfo info)
        {
            // Picks the lowest unused number by rescanning from the start after each hit. For
            // example, with tabs "画像1" and "画像2" already present, the scan moves 1→2→3 and stops
            // at 3.
            int imageNo = 1;
            bool isSetImageNo = true;
            while (isSetImageNo)
            {
                isSetImageNo = false;
                foreach (TabPage page in tcImage.TabPages)
                {
                    if (page.Text == "画像" + imageNo.ToString())
                    {
                        isSetImageNo = true;
                        imageNo++;
                        break;
                    }
                }
            }

            var tab = new TabPage { Text = "画像" + imageNo.ToString() };
            tcImage.TabPages.Add(tab);
            List<Control> allControl = new List<Control>();
            // The cloned controls are added to the new tab, and allControl also receives every one
            // of them, nested ones included, in depth-first order.
            CreateControlByTemplateTabControlData(TemplateTab, tab, imageNo, allControl);

            // Each lookup takes the first control whose name begins with the template control's
            // name, so the template names must not be prefixes of one another. With image number
            // 3, "tbFilePath2" matches "tbFilePath23".
            var result = new TabControlData(
                tab,
                allControl.Find(n => n.Name.StartsWith(nameof(tbFilePathMain))) as TextBox,
                allControl.Find(n => n.Name.StartsWith(nameof(tbFilePath2))) as TextBox,
                allControl.Find(n => n.Name.StartsWith(nameof(nudFilePath2StartFrame))) as NumericUpDown,
                allControl.Find(n => n.Name.StartsWith(nameof(nudFilePath2EndFrame))) as NumericUpDown,
                allControl.Find(n => n.Name.StartsWith(nameof(cbRenban))) as CheckBox,
                allControl.Find(n => n.Name.StartsWith(nameof(pbImage))) as PictureBox,
                allControl.Find(n => n.Name.StartsWith(nameof(rbChangeColorNone))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbChangeColorLoop))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeepM2))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeepM1))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeep0))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeep1))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeep2))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(rbDeepManual))) as RadioButton,
                allControl.Find(n => n.Name.StartsWith(nameof(nudMove))) as NumericUpDown,
                allControl.Find(n => n.Name.StartsWith(nameof(cbMoveReverse))) as CheckBox,
                allControl.Find(n => n.Name.StartsWith(nameof(cbMoveReturn))) as CheckBox,
                allControl.Find(n => n.Name.StartsWith(nameof(nudGausRadius))) as NumericUpDown,
                allControl.Find(n => n.Name.StartsWith(nameof(cbTransparents))) as CheckBox,
                allControl.Find(n => n.Name.StartsWith(nameof(nudTransparentsFrameOffset))) as NumericUpDown);

            (allControl.Find(n => n.Name.StartsWith(nameof(btnFilePath2))) as Button).Click += new EventHandler((a, b) =>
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
                (allControl.Find(n => n.Name.StartsWith(nameof(tbFilePath2))) as TextBox).Text = dialog.FileName;
            });
            (allControl.Find(n => n.Name.StartsWith(nameof(btnDeleteFilePath2))) as Button).Click += new EventHandler((a, b) =>
            {
                (allControl.Find(n => n.Name.StartsWith(nameof(tbFilePath2))) as TextBox).Text = "";
            });

            (allControl.Find(n => n.Name.StartsWith(nameof(btnForward))) as Button).Click += new EventHandler((a, b) =>
            {
                // Example: in [A,B,C], moving B forward gives index 1, then [A,C], then [B,A,C].
                // An index of 0 or below, meaning first in the list or not found, leaves the order
                // unchanged.
                if (!Ctrl2Info()) { return; }
                int index = ImageInfoData.IndexOf(info);
                if(index < 1){ return; }
                ImageInfoData.Remove(info);
                ImageInfoData.Insert(index - 1, info);
                RefreshImageFromInfo(info);
            });

            (allControl.Find(n => n.Name.StartsWith(nameof(btnBack))) as Button).Click += new EventHandler((a, b) =>
            {
                if (!Ctrl2Info()) { return; }
                int index = ImageInfoData.IndexOf(info);
                // Example: in [A,B,C], moving B back gives index 1, then [A,C], then an insert at
                // 2 giving [A,C,B]; the last entry stays where it is.
                if (index >= ImageInfoData.Count - 1) { return; }
                ImageInfoData.Remove(info);
                ImageInfoData.Insert(index + 1, info);
                RefreshImageFromInfo(info);
            });

            (allControl.Find(n => n.Name.StartsWith(nameof(btnDeleteImage))) as Button).Click += new EventHandler((a, b) =>
            {
                // Other tabs' edits are stored before the rebuild, even if the user then cancels
                // the delete.
                if (!Ctrl2Info()) { return; }
                if (MessageBox.Show("削除します。よろしいですか？", "確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                ImageInfoData.Remove(info);
                RefreshImageFromInfo();
            });

            return result;
        }
        /// <summary> 画像情報からの追加で画像のコントロールを追加する。 </summary>
        private static void CreateControlByTemplateTabControlData(TemplateTabControl templateTabControl, Control parentControl, int imageNo, List<Control> allControl)
        {
            // Walks the template tree recursively, so each clone gets clones of its template's
            // children, at the same depth.
            foreach (var key in templateTabControl.ChildList.Keys)
            {
                var child = templateTabControl.ChildList[key];
                var childControl = child.ControlInstance;
                // The control type must have a parameterless constructor, and only Name, Text,
                // Size and Location are copied; every other property keeps the type's default.
                var newControl = Activator.CreateInstance(childControl.GetType()) as Control;
                // The image number is appended to the name so clones in different tabs do not
                // share a name, for example "cbRenban" becomes "cbRenban2".
                newControl.Name = childControl.Name + imageNo.ToString();
                newControl.Text = childControl.Text;
                newControl.Size = childControl.Size;
                newControl.Location = childControl.Location;
                parentControl.Controls.Add(newControl);
                allControl.Add(newControl);
                CreateControlByTemplateTabControlData(child, newControl, imageNo, allControl);
            }
        }
    }
}
