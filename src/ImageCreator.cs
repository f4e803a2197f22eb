/*
 * Builds a set of frame images from a list of image layers and interleaves them into one output
 * image. CreateImage is the entry point: CreateImageAndBlur first loads every layer, scales it to
 * the frame size from BasicInfo and blurs it. CreateChangeImageOne then composes each frame by
 * drawing every layer onto a white canvas, after an optional hue rotation, a horizontal offset
 * from CalcDrawPoint and an optional alpha scaling. CombineImage is a separate step that writes
 * the finished frames as narrow column strips side by side for each line. Progress messages go to
 * a ProgressDialog throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace レンチ作成
{
    internal class ImageCreator
    {
        /// <summary>
        /// Layers without Renban are loaded from FilePath, and from FilePath2 only when that path
        /// is set and the file exists; they are stored in the returned dictionary keyed by their
        /// ImageInfo. Layers with Renban are not added to the dictionary. Instead their
        /// RenbanImageList is replaced with scaled and blurred copies and the previous bitmaps are
        /// disposed, so the list holds the processed images afterwards.
        /// </summary>
        private static Dictionary<ImageInfo, BitmapSet> CreateImageAndBlur(ImageInfoList imageInfoList, BasicInfo basicInfo, ProgressDialog dlg)
        {
            var info_bitmap = new Dictionary<ImageInfo, BitmapSet>();
            int i = 0;
            foreach (var info in imageInfoList)
            {
                dlg.MessageDetail = (i + 1).ToString() + "枚目 作成中...";

                if (info.Renban)
                {
                    var newList = new List<Bitmap>();
                    //連番の場合は1つずつ
                    foreach (var bmp in info.RenbanImageList)
                    {
                        // Every image is scaled to RequirePixelOfOneImage wide and
                        // CreateImagePixelSize high, 1512 by 3024 with the default settings, then
                        // redrawn over that canvas from the full source rectangle.
                        var bmp2 = new Bitmap(bmp, basicInfo.RequirePixelOfOneImage, basicInfo.CreateImagePixelSize);
                        using (var g = Graphics.FromImage(bmp2))
                        {
                            g.DrawImage(bmp, new Rectangle(0, 0, bmp2.Width, bmp2.Height), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                        }
                        // A GausRadius of 0 skips the blur, as with DeepInfoFactory._0.
                        if (info.VirtualDeepInfo.GausRadius > 0)
                        {
                            bmp2 = Gauss.GaussianBlurXY(bmp2, info.VirtualDeepInfo.GausRadius);
                        }
                        newList.Add(bmp2);
                        bmp.Dispose();
                    }
                    info.RenbanImageList = newList;
                }
                else
                {
                    Bitmap bmp1 = null;
                    Bitmap bmp2 = null;
                    using (var bmpTemp = Image.FromFile(info.FilePath) as Bitmap)
                    {
                        bmp1 = new Bitmap(bmpTemp, basicInfo.RequirePixelOfOneImage, basicInfo.CreateImagePixelSize);
                        using (var g = Graphics.FromImage(bmp1))
                        {
                            g.DrawImage(bmpTemp, new Rectangle(0, 0, bmp1.Width, bmp1.Height), new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height), GraphicsUnit.Pixel);
                        }

                        if (info.VirtualDeepInfo.GausRadius > 0)
                        {
                            bmp1 = Gauss.GaussianBlurXY(bmp1, info.VirtualDeepInfo.GausRadius);
                        }
                    }

                    // bmp2 stays null when there is no second file, and CreateChangeImageOne then
                    // uses Bitmap1 for every frame.
                    if (!string.IsNullOrEmpty(info.FilePath2) && File.Exists(info.FilePath2))
                    {
                        using (var bmpTemp = Image.FromFile(info.FilePath2) as Bitmap)
                        {
                            bmp2 = new Bitmap(bmpTemp, basicInfo.RequirePixelOfOneImage, basicInfo.CreateImagePixelSize);
                            using (var g = Graphics.FromImage(bmp2))
                            {
                                g.DrawImage(bmpTemp, new Rectangle(0, 0, bmp2.Width, bmp2.Height), new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height), GraphicsUnit.Pixel);
                            }

                            if (info.VirtualDeepInfo.GausRadius > 0)
                            {
                                bmp2 = Gauss.GaussianBlurXY(bmp2, info.VirtualDeepInfo.GausRadius);
                            }
                        }
                    }

                    info_bitmap.Add(info, new BitmapSet(bmp1, bmp2));
                }

                i++;
            }
            return info_bitmap;
        }

        /// <summary>
        /// Rotates the hue of every pixel by oneColor * i degrees in place. Example with four
        /// frames: oneColor is 90, so frame 2 turns the hue by 180, and a hue of 300 becomes 480 %
        /// 360 = 120.
        /// </summary>
        private static void OperationColorLoop(
                                                              Bitmap bitmap,
                                                              int i,
                                                              float oneColor
                                                  )
        {
            // LockBitsで画像のエリアを固定、ビットマップデータを取得
            var bitmapData = bitmap.LockBits(
                    new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    ImageLockMode.ReadWrite,
                    PixelFormat.Format32bppArgb    // 32ビットARGB形式
            );

            // 4バイトでピクセル表現しているので、全体ピクセル ✕ 4バイトの配列を用意
            var pixelBuffer = new byte[bitmap.Width * bitmap.Height * 4];

            // 用意した配列にメモリのデータをコピー
            System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixelBuffer, 0, pixelBuffer.Length);

            // Each pass reads three bytes, and the three j++ writes plus the loop's own j++
            // advance j by four. Byte 3 of each pixel, its alpha, is therefore never changed. The
            // buffer size of width * height * 4 matches the stride of the 32-bit format.
            for (int j = 0; j < pixelBuffer.Length; j++)
            {
                var hsv = HsvColor.FromRgb(
                                pixelBuffer[j + 0] / 255.0f,
                                pixelBuffer[j + 1] / 255.0f,
                                pixelBuffer[j + 2] / 255.0f
                                    );
                float hue = (hsv.H + oneColor * i);
                // Adding 360 until the value is positive keeps the modulo result within 0 to 360
                // even when the shift is negative.
                while (hue < 0)
                {
                    hue = hue + 360;
                }
                hue %= 360;
                var rgb = HsvColor.ToRgb(new HsvColor(hue, hsv.S, hsv.V));

                pixelBuffer[j++] = rgb.R;
                pixelBuffer[j++] = rgb.G;
                pixelBuffer[j++] = rgb.B;
            }

            // メモリのデータをコピー
            System.Runtime.InteropServices.Marshal.Copy(pixelBuffer, 0, bitmapData.Scan0, pixelBuffer.Length);

            // LockBitsで固定したエリアを解除
            bitmap.UnlockBits(bitmapData);
        }


        /// <summary>
        /// Only drawX varies; drawY always stays 0. The preset _0 is detected by reference, so it
        /// must be the shared DeepInfoFactory instance. unitMove is twice the move distance spread
        /// over the frames by integer division: with MoveDistance 25 and four frames it is 12.
        /// Without ReturnMove, ReverseMove gives 25, 13, 1 and -11 for frames 0 to 3, and otherwise
        /// the negatives -25, -13, -1 and 11.
        /// </summary>
        private static void CalcDrawPoint(ImageInfo info, int i, BasicInfo basicInfo, out int drawX, out int drawY)
        {
            drawX = drawY = 0;
            int totalChangeImageCount = basicInfo.ChangeImageCount;

            if (info.VirtualDeepInfo != DeepInfoFactory._0)   //深みが 0 はそもそも奥バタバタ無しだから対象外
            {
                int moveLen = info.VirtualDeepInfo.MoveDistance;
                int unitMove = (moveLen * 2) / totalChangeImageCount;

                if (info.VirtualDeepInfo.ReturnMove)    //ReturnMoveが true の場合は ReverseMove を無視します
                {
                    //往復の場合
                    var halfCount = totalChangeImageCount / 2;

                    //画像総枚数が偶数か奇数かで動き方調整
                    bool upSide = halfCount <= i;
                    // In the round-trip case the step is negated. Four frames give halfCount 2,
                    // unitMove -12 and zeroPoint 12, so frames 0 to 3 get 12, 0, -12 and 0.
                    unitMove *= -1;

                    var zeroPoint = -unitMove * (halfCount / 2);

                    if (!upSide)
                    {
                        drawX += zeroPoint + unitMove * i;
                    }
                    else
                    {
                        drawX -= zeroPoint + unitMove * (i - halfCount);
                    }
                }
                else if (info.VirtualDeepInfo.ReverseMove) { drawX += moveLen - unitMove * i; }
                else { drawX -= moveLen - unitMove * i; }
            }
        }

        /// <summary>
        /// Scales only the alpha byte of each pixel by the factor from TransparentsOperator, as
        /// alpha / 255 * a, clamped to 0..255. With alpha 200 and a of 128 the result is 100.4,
        /// stored as 100. Colour bytes stay untouched, since j skips three bytes before each read
        /// and moves past the alpha after the write.
        /// </summary>
        private static void OperationTransparent(Bitmap materialBitmap, ImageInfo info, int i, TransparentsOperator TransparentsOperator)
        {
            var a = TransparentsOperator.GetAlpha(i, info.Transparents.FrameOffset);

            // LockBitsで画像のエリアを固定、ビットマップデータを取得
            var bitmapData = materialBitmap.LockBits(
                    new Rectangle(0, 0, materialBitmap.Width, materialBitmap.Height),
                    ImageLockMode.ReadWrite,
                    PixelFormat.Format32bppArgb    // 32ビットARGB形式
            );

            // 4バイトでピクセル表現しているので、全体ピクセル ✕ 4バイトの配列を用意
            var pixelBuffer = new byte[materialBitmap.Width * materialBitmap.Height * 4];

            // 用意した配列にメモリのデータをコピー
            System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixelBuffer, 0, pixelBuffer.Length);

            for (int j = 0; j < pixelBuffer.Length;)
            {
                j++;
                j++;
                j++;
                double val = pixelBuffer[j];
                val = val / 255.0 * a;

                if (val < 0)
                {
                    val = 0;
                }
                else if (val > 255)
                {
                    val = 255;
                }
                pixelBuffer[j++] = (byte)(val);
            }

            // メモリのデータをコピー
            System.Runtime.InteropServices.Marshal.Copy(pixelBuffer, 0, bitmapData.Scan0, pixelBuffer.Length);

            // LockBitsで固定したエリアを解除
            materialBitmap.UnlockBits(bitmapData);
        }






        /// <summary>
        /// The canvas is made at frame size from the first layer's file and then painted white, so
        /// that file must load but its content does not show. Layers are drawn in list order, so
        /// later entries cover earlier ones.
        /// </summary>
        private static Bitmap CreateChangeImageOne(int i, ImageInfoList imageInfoList, BasicInfo basicInfo, Dictionary<ImageInfo, BitmapSet> info_bitmap, ProgressDialog dlg)
        {
            Bitmap bitmapResult;
            using (var tempBmp = Image.FromFile(imageInfoList.First().FilePath) as Bitmap)
            {
                bitmapResult = new Bitmap(tempBmp, basicInfo.RequirePixelOfOneImage, basicInfo.CreateImagePixelSize);
            }

            var totalChangeImageCount = basicInfo.ChangeImageCount;
            // Built once per frame with the total frame count and passed to OperationTransparent.
            var transparentsOperator = new TransparentsOperator(totalChangeImageCount);

            // Graphicsオブジェクトにキャンバスを設定する
            using (var graph = Graphics.FromImage(bitmapResult))
            {
                //初期化 真っ白
                var brush = new SolidBrush(Color.White);
                graph.FillRectangle(brush, 0, 0, bitmapResult.Size.Width, bitmapResult.Size.Height);
                brush.Dispose();

                foreach (var info in imageInfoList)
                {
                    var materialImageString = Path.GetFileNameWithoutExtension(info.FilePath);
                    dlg.MessageDetail = materialImageString + " 処理中...";

                    Bitmap materialBitmap = null;
                    if (info.Renban)
                    {
                        // Picks images centred on the middle of the sequence and clamps the index
                        // into range. With 10 images and 4 frames the index is 5 - 2 + i, giving 3
                        // to 6.
                        int renbanIndex = info.RenbanImageList.Count / 2 - totalChangeImageCount / 2 + i;
                        if (renbanIndex < 0) renbanIndex = 0;
                        else if (renbanIndex >= info.RenbanImageList.Count) renbanIndex = info.RenbanImageList.Count - 1;

                        materialBitmap = new Bitmap(
                                                        info.RenbanImageList[renbanIndex],
                                                        info.RenbanImageList[renbanIndex].Width,
                                                        info.RenbanImageList[renbanIndex].Height
                                                            );
                    }
                    else
                    {
                        var bmp = info_bitmap[info].Bitmap1;

                        // The second image replaces the first only for frames from
                        // FilePath2StartFrame to FilePath2EndFrame, both inclusive.
                        if (info_bitmap[info].Bitmap2 != null)
                        {
                            if (i >= info.FilePath2StartFrame && i <= info.FilePath2EndFrame)
                            {
                                bmp = info_bitmap[info].Bitmap2;
                            }
                        }
                        // Working on a copy keeps the hue and alpha changes below out of the
                        // cached bitmap that later frames reuse.
                        materialBitmap = new Bitmap(bmp, bmp.Width, bmp.Height);
                    }

                    if (info.ColorChangeType == ColorChangeFactory.Loop)   //「None」の時はオペレーション無し
                    {
                        float oneColor = 360.0f / totalChangeImageCount;

                        OperationColorLoop(materialBitmap, i, oneColor);
                    }


                    //描画位置算出
                    int drawX, drawY;
                    CalcDrawPoint(info, i, basicInfo, out drawX, out drawY);

                    //透明度計算
                    if (info.Transparents.Enabled)
                    {
                        OperationTransparent(materialBitmap, info, i, transparentsOperator);
                    }

                    graph.DrawImage(materialBitmap, drawX, drawY);
                    materialBitmap.Dispose();
                }
            }
            return bitmapResult;
        }

        /// <summary>
        /// The dialog is shown only when dispProgress is true, but its messages are set either way
        /// and it is closed at the end. The dictionary bitmaps are disposed only after every frame
        /// is built, because each frame reads them again; the returned bitmaps belong to the
        /// caller.
        /// </summary>
        public static List<Bitmap> CreateImage(ImageInfoList imageInfoList, BasicInfo basicInfo, bool dispProgress = true)
        {
            var dlg = new ProgressDialog();
            dlg.MessageNormal = "画像リスト作成開始";
            dlg.MessageDetail = "準備中...";
            if (dispProgress)
            {
                dlg.Show();
            }

            var totalChangeImageCount = basicInfo.ChangeImageCount;

            dlg.MessageNormal = "プレ画像読み込み処理";
            Dictionary<ImageInfo, BitmapSet> dict = CreateImageAndBlur(imageInfoList, basicInfo, dlg); //プレ処理だから視差計算が未完の状態

            var bitmapResultList = new List<Bitmap>();
            for (int i = 0; i < totalChangeImageCount; i++)
            {
                dlg.MessageNormal = (i + 1).ToString() + " / " + totalChangeImageCount.ToString() + " 枚目作成中...";
                dlg.MessageDetail = "";
                bitmapResultList.Add(CreateChangeImageOne(i, imageInfoList, basicInfo, dict, dlg));
            }
            foreach (var bitmapSet in dict.Values)
            {
                bitmapSet.Bitmap1.Dispose();
                if (bitmapSet.Bitmap2 != null)
                {
                    bitmapSet.Bitmap2.Dispose();
                }
            }
            dlg.Close();
            return bitmapResultList;
        }

        public static Bitmap CombineImage(List<Bitmap> imageList, BasicInfo basicInfo)
        {
            var result = new Bitmap(imageList.First(), basicInfo.CreateImagePixelSize, basicInfo.CreateImagePixelSize);
            using (var g = Graphics.FromImage(result))
            {
                var lineWidth = basicInfo.MaxChangeImageCount;

                for (int i = 0; i < basicInfo.RequireLineCount; i++)
                {
                    var start_x = lineWidth * i;

                    var pixelOnLine = basicInfo.PixelOnLineOfOneImage;
                    foreach (var img in imageList)
                    {
                        g.DrawImage(
                            img,
                            new Rectangle(start_x, 0, pixelOnLine, img.Height),
                            new Rectangle(i * pixelOnLine, 0, pixelOnLine, img.Height),
                            GraphicsUnit.Pixel);
                        start_x += pixelOnLine;
                    }
                }
            }
            return result;
        }
    }
}
