/*
 * Pairs a primary bitmap with an optional second one; ImageCreator treats a null Bitmap2 as
 * absent.
 */
using System.Drawing;

namespace レンチ作成
{
    internal class BitmapSet
    {
        public Bitmap Bitmap1 { get; private set; }
        public Bitmap Bitmap2 { get; private set; }

        public BitmapSet(Bitmap Bitmap1, Bitmap Bitmap2)
        {
            this.Bitmap1 = Bitmap1;
            this.Bitmap2 = Bitmap2;
        }
    }
}
