/*
 * Wraps the controls of one tab page so that a loaded image entry can be shown and its depth
 * settings edited. The constructor stores the controls, makes the path boxes read-only, and wires
 * handlers so that the transparency offset follows its checkbox and the depth presets drive the
 * move and blur controls. SetInfoData fills every control from an ImageInfo. It replaces the
 * preview bitmap, then selects the matching radio buttons, which can fire the preset handler. Only
 * after that does it write the stored move and blur values back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace レンチ作成
{
    internal class TabControlData
    {
        public TabPage Tab { get; private set; }
        public TextBox tbFilePath { get; private set; }
        public TextBox tbFilePath2 { get; private set; }
        public NumericUpDown nudFilePath2StartFrame { get; private set; }
        public NumericUpDown nudFilePath2EndFrame { get; private set; }
        public CheckBox cbRenban { get; private set; }
        public PictureBox pbImage { get; private set; }
        public RadioButton rbChangeColorNone { get; private set; }
        public RadioButton rbChangeColorLoop { get; private set; }
        public RadioButton rbDeepM2 { get; private set; }
        public RadioButton rbDeepM1 { get; private set; }
        public RadioButton rbDeep0 { get; private set; }
        public RadioButton rbDeep1 { get; private set; }
        public RadioButton rbDeep2 { get; private set; }
        public RadioButton rbDeepManual { get; private set; }
        public NumericUpDown nudMove { get; private set; }
        public CheckBox cbMoveReverse { get; private set; }
        public CheckBox cbMoveReturn { get; private set; }
        public NumericUpDown nudGausRadius { get; private set; }
        public CheckBox cbTransparents { get; private set; }
        public NumericUpDown nudTransparentsOffset { get; private set; }
        public TabControlData(TabPage Tab, TextBox tbFilePath, TextBox tbFilePath2, NumericUpDown nudFilePath2StartFrame, NumericUpDown nudFilePath2EndFrame, CheckBox cbRenban, PictureBox pbImage
            , RadioButton rbChangeColorNone, RadioButton rbChangeColorLoop
            , RadioButton rbDeepM2, RadioButton rbDeepM1, RadioButton rbDeep0, RadioButton rbDeep1, RadioButton rbDeep2, RadioButton rbDeepManual
            , NumericUpDown nudMove, CheckBox cbMoveReverse, CheckBox cbMoveReturn, NumericUpDown nudGausRadius
            , CheckBox cbTransparents, NumericUpDown nudTransparentsOffset)
        {
            this.Tab = Tab;

            this.tbFilePath = tbFilePath;
            this.tbFilePath2 = tbFilePath2;
            this.nudFilePath2StartFrame = nudFilePath2StartFrame;
            this.nudFilePath2EndFrame = nudFilePath2EndFrame;
            this.cbRenban = cbRenban;
            this.pbImage = pbImage;
            this.rbChangeColorNone = rbChangeColorNone;
            this.rbChangeColorLoop = rbChangeColorLoop;
            this.rbDeepM2 = rbDeepM2;
            this.rbDeepM1 = rbDeepM1;
            this.rbDeep0 = rbDeep0;
            this.rbDeep1 = rbDeep1;
            this.rbDeep2 = rbDeep2;
            this.rbDeepManual = rbDeepManual;
            this.nudMove = nudMove;
            this.cbMoveReverse = cbMoveReverse;
            this.cbMoveReturn = cbMoveReturn;
            this.nudGausRadius = nudGausRadius;
            this.cbTransparents = cbTransparents;
            this.nudTransparentsOffset = nudTransparentsOffset;

            // Paths are only displayed here and change only through SetInfoData.
            this.tbFilePath.ReadOnly = true;
            this.tbFilePath2.ReadOnly = true;
            this.pbImage.SizeMode = PictureBoxSizeMode.Zoom;

            // The shared handler ignores the sender and reads every depth button, so it gives the
            // same result whichever button raised the event.
            this.rbDeepM2.CheckedChanged += RbDeep_CheckedChanged;
            this.rbDeepM1.CheckedChanged += RbDeep_CheckedChanged;
            this.rbDeep0.CheckedChanged += RbDeep_CheckedChanged;
            this.rbDeep1.CheckedChanged += RbDeep_CheckedChanged;
            this.rbDeep2.CheckedChanged += RbDeep_CheckedChanged;
            this.rbDeepManual.CheckedChanged += RbDeep_CheckedChanged;
            this.cbTransparents.CheckedChanged += CbTransparents_CheckedChanged;
        }

        /// <summary>
        /// Keeps the offset editable only while transparency is checked.
        /// </summary>
        private void CbTransparents_CheckedChanged(object sender, EventArgs e)
        {
            this.nudTransparentsOffset.Enabled = this.cbTransparents.Checked;
        }

        private void RbDeep_CheckedChanged(object sender, EventArgs e)
        {
            // Chained assignment: the move, reverse, return and blur controls are enabled only
            // while Manual is selected, and check holds that same flag.
            var check = this.nudGausRadius.Enabled = this.cbMoveReturn.Enabled = this.rbDeepManual.Checked;
            this.cbMoveReverse.Enabled = this.nudMove.Enabled = check;

            // A preset copies its fixed values into the controls. Manual leaves the current values
            // in place, so editing starts from whatever was last shown.
            if (!this.rbDeepManual.Checked)
            {
                // _0 is the fallback when none of M2, M1, 1 or 2 is checked, which also covers
                // rbDeep0 being the selected one.
                DeepInfo info = DeepInfoFactory._0;
                if (this.rbDeepM2.Checked) info = DeepInfoFactory.M2;
                else if (this.rbDeepM1.Checked) info = DeepInfoFactory.M1;
                else if (this.rbDeep1.Checked) info = DeepInfoFactory._1;
                else if (this.rbDeep2.Checked) info = DeepInfoFactory._2;

                // NumericUpDown.Value throws ArgumentOutOfRangeException if the preset lies
                // outside the control's Minimum and Maximum.
                this.nudMove.Value = info.MoveDistance;
                this.cbMoveReverse.Checked = info.ReverseMove;
                this.cbMoveReturn.Checked = info.ReturnMove;
                this.nudGausRadius.Value = info.GausRadius;
            }
        }

        public void SetInfoData(ImageInfo imageInfo)
        {
            // The tab caption shows only the file name, without its directory.
            this.Tab.Text = Path.GetFileName(imageInfo.FilePath);
            this.tbFilePath.Text = imageInfo.FilePath;
            this.tbFilePath2.Text = imageInfo.FilePath2;
            this.nudFilePath2StartFrame.Value = imageInfo.FilePath2StartFrame;
            this.nudFilePath2EndFrame.Value = imageInfo.FilePath2EndFrame;
            this.cbRenban.Checked = imageInfo.Renban;
            // Image.FromFile keeps the file locked until the image is disposed. Copying it into a
            // new Bitmap and disposing the original inside this using block releases the file
            // while the copy stays on display.
            using (var img = (Bitmap)Image.FromFile(imageInfo.FilePath))
            {
                // The previous preview is disposed and detached before the new copy is assigned.
                if (this.pbImage.Image != null)
                {
                    this.pbImage.Image.Dispose();
                    this.pbImage.Image = null;
                    GC.Collect();
                }

                this.pbImage.Image = new Bitmap(img);
            }

            // Each radio button is checked only when the stored object equals the matching factory
            // value.
            this.rbChangeColorNone.Checked = imageInfo.ColorChangeType == ColorChangeFactory.None;
            this.rbChangeColorLoop.Checked = imageInfo.ColorChangeType == ColorChangeFactory.Loop;
            this.rbDeepM2.Checked = imageInfo.VirtualDeepInfo == DeepInfoFactory.M2;
            this.rbDeepM1.Checked = imageInfo.VirtualDeepInfo == DeepInfoFactory.M1;
            this.rbDeep0.Checked = imageInfo.VirtualDeepInfo == DeepInfoFactory._0;
            this.rbDeep1.Checked = imageInfo.VirtualDeepInfo == DeepInfoFactory._1;
            this.rbDeep2.Checked = imageInfo.VirtualDeepInfo == DeepInfoFactory._2;
            // Manual is selected when no preset matched, so a custom DeepInfo shows as manual with
            // its controls enabled.
            this.rbDeepManual.Checked = !(this.rbDeepM2.Checked || this.rbDeepM1.Checked || this.rbDeep0.Checked || this.rbDeep1.Checked || this.rbDeep2.Checked);

            // These values are written after the radio buttons because checking a preset can run
            // RbDeep_CheckedChanged, which overwrites them. This restores the stored values, which
            // matters most for a manual entry.
            this.nudMove.Value = imageInfo.VirtualDeepInfo.MoveDistance;
            this.cbMoveReverse.Checked = imageInfo.VirtualDeepInfo.ReverseMove;
            this.cbMoveReturn.Checked = imageInfo.VirtualDeepInfo.ReturnMove;
            this.nudGausRadius.Value = imageInfo.VirtualDeepInfo.GausRadius;
            this.cbTransparents.Checked = imageInfo.Transparents.Enabled;
            this.nudTransparentsOffset.Value = imageInfo.Transparents.FrameOffset;
        }
    }
}
