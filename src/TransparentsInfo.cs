namespace レンチ作成
{
    /// <summary>
    /// 透明←→表示の設定。FrameOffset shifts the frame at which the layer starts transparent.
    /// </summary>
    internal class TransparentsInfo
    {
        public bool Enabled { get; set; }
        public int FrameOffset { get; set; }

        public TransparentsInfo(bool Enabled, int FrameOffset)
        {
            this.Enabled = Enabled;
            this.FrameOffset = FrameOffset;
        }
    }
}
