using System.Windows.Forms;

namespace レンチ作成
{
    /// <summary>
    /// TrackBarとNumericUpDownをそれぞれ入力した時に片方の値が自動的に更新されるようにする
    /// </summary>
    class TrackBarAndNud
    {
        public TrackBar trackBar { set;get; }
        public NumericUpDown Nud { set; get; }

        public int Value { set; get; }

        /// <summary>
        /// While either flag is set, the other control's handler returns at once, so a programmatic
        /// update is not echoed back into the control that started it.
        /// </summary>
        private bool scrolling { set; get; }//TrackBarが(人間の操作で)スクロールされた場合
        private bool nudChanging { set; get; }//NumericUpDownへの(人間の)入力が行われた場合

        //トラックバーとNumericUpDownを引数にする
        public TrackBarAndNud(TrackBar trackBar, NumericUpDown Nud)
        {
            this.trackBar = trackBar;
            this.Nud = Nud;

            // Minimum and Maximum are copied from the TrackBar, so any value the box accepts is
            // also a valid TrackBar value in the handler below. They are copied before the value,
            // which the box's old range might not hold.
            Nud.Minimum = trackBar.Minimum;
            Nud.Maximum = trackBar.Maximum;
            Nud.Value = trackBar.Value;
            scrolling = nudChanging = false;
            trackBar.ValueChanged += TrackBar_ValueChanged;
            Nud.ValueChanged += Nud_ValueChanged;

        }

        private void TrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudChanging)
            {
                return;
            }
            scrolling = true;
            Nud.Value = trackBar.Value;
            scrolling = false;
        }

        private void Nud_ValueChanged(object sender, System.EventArgs e)
        {
            if (scrolling)
            {
                return;
            }
            nudChanging = true;
            // Any fractional part of the box's value is truncated by the int cast.
            trackBar.Value = (int)Nud.Value;
            nudChanging = false;
        }
    }

}
