namespace レンチ作成
{
    /// <summary>
    /// Alpha of a fully opaque pixel in each frame: the layer goes from transparent in the first
    /// frame to shown in the last. For example, with 3 frames: 0, 127.5, 255.
    /// </summary>
    internal class TransparentsOperator
    {
        private int totalChangeImageCount;

        public TransparentsOperator(int totalChangeImageCount)
        {
            this.totalChangeImageCount = totalChangeImageCount;
        }

        public double GetAlpha(int i, int FrameOffset)
        {
            if (this.totalChangeImageCount == 1)
            {
                return 255;
            }
            int k = (i + FrameOffset) % this.totalChangeImageCount;
            return 255.0 * k / (this.totalChangeImageCount - 1);
        }
    }
}
