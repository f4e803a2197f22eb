/*
 * Applies a separable Gaussian blur that weights colour by alpha. GaussianBlurXY precomputes a
 * one-dimensional weight table and copies the source pixels into a byte buffer. It blurs each row
 * into a temporary buffer, then each column of that result into the output buffer, and returns a
 * new bitmap. The source keeps its pixels and the caller owns the result. AdjustByte clamps the
 * averaged values into the byte range.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace レンチ作成
{
    internal class Gauss
    {
        /// <summary>
        /// バイト型に値を変換します。0~255の間の値に補正します。
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>補正後の値</returns>
        public static byte AdjustByte(int value)
        {
            // Values below 0 give 0 and values above 255 give 255, so spill from the weighted
            // averages cannot wrap around.
            return value < 0 ? (byte)0 : (value > 255 ? (byte)255 : (byte)value);
        }
        /// <summary>
        /// byte型に変換する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>補正後の値</returns>
        public static byte AdjustByte(double value)
        {
            // Fractions are truncated, so 127.9 becomes 127.
            return value < 0 ? (byte)0 : (value > 255 ? (byte)255 : (byte)value);
        }


        /// <summary>
        /// ガウスぼかしを実行する
        /// </summary>
        /// <param name="src_bmp">ぼかしを施すビットマップ</param>
        /// <param name="zone">計算対象 dot 矩形 差し渡し</param>
        public static Bitmap GaussianBlurXY(Bitmap src_bmp, int zone)
        {
            // The kernel reaches three times the given width on each side. With zone 5 the range
            // is 15, and the shorter side must be at least 80 pixels, since 79 / 5 = 15 already
            // returns null.
            int range = zone * 3;
            int width = src_bmp.Width;
            int height = src_bmp.Height;

            if (range <= 0 || range >= System.Math.Min(width, height) / 5)
            {
                //パラメーターの数値が大きすぎると範囲外アクセスの可能性が高まる
                return null;
            }

            double[] gs = new double[range + 1];        //配列に全ての計算式前の情報

            //ガウスぼかし計算に必要な配列を初めに計算し、後の計算はその値に各画素をかけて足すことで計算する
            for (int i = 0; i < range; i++)
            {
                // Weights fall off with distance: with zone 5, gs[0] is 1 and gs[5] is exp(-0.5),
                // about 0.61.
                gs[i] = System.Math.Exp(-(i * i) / (2.0 * zone * zone));
            }

            //一時キャッシュバッファとして横方向処理の結果を格納する
            var bmp_tmp = new Bitmap(src_bmp);
            // Both buffers start as copies of the source, but the two passes below overwrite every
            // pixel of each.
            Bitmap dst_bmp = new Bitmap(src_bmp);

            Rectangle rect = new Rectangle(0, 0, width, height);

            BitmapData srcData = src_bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr pSrc = srcData.Scan0;

            BitmapData tmpData = bmp_tmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr pTmp = tmpData.Scan0;

            BitmapData dstData = dst_bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr pDst = dstData.Scan0;

            int stride = dstData.Stride;
            int stridePx = stride / dstData.Width; //stridePx = 4: ARGBそれぞれに1 byte (計 4 byte) 割り当てられている。
            // Whole-image byte count including any row padding, used for all three buffer copies.
            int nOffset = stride * height;

            // srcBuffer holds the source pixels and is only read. tmpBuffer receives the
            // horizontal pass. dstBuffer receives the final result, which is written to dst_bmp.
            byte[] dstBuffer = new byte[nOffset];
            byte[] tmpBuffer = new byte[nOffset];
            byte[] srcBuffer = new byte[nOffset];

            //転送
            Marshal.Copy(pDst, dstBuffer, 0, nOffset);
            Marshal.Copy(pTmp, tmpBuffer, 0, nOffset);
            Marshal.Copy(pSrc, srcBuffer, 0, nOffset);

            double gaussCount, A, R, G, B;
            A = R = G = B = gaussCount = 0.0;

            for (int y = 0; y < height; y++)//横方向へのぼかし
            {
                for (int x = 0; x < width; x++)
                {
                    gaussCount = 0;
                    A = R = G = B = 0.0;

                    // The window covers x - range up to x + range - 1. Samples outside the row are
                    // skipped and gaussCount sums only the weights used, so edge pixels are still
                    // normalised.
                    for (int kernel = x - range; kernel < x + range; kernel++)
                    {
                        if (kernel >= 0 && kernel < width)
                        {
                            int rgbPos = stride * y + kernel * stridePx;
                            double sga = gs[System.Math.Abs(kernel - x)];

                            A += srcBuffer[rgbPos + 3] * sga;
                            // Colour is weighted by alpha as well as by the kernel, so transparent
                            // neighbours add no colour.
                            R += srcBuffer[rgbPos + 2] * sga * srcBuffer[rgbPos + 3];
                            G += srcBuffer[rgbPos + 1] * sga * srcBuffer[rgbPos + 3];
                            B += srcBuffer[rgbPos + 0] * sga * srcBuffer[rgbPos + 3];

                            gaussCount += sga;
                        }
                    }

                    int offset = stride * y + x * stridePx;
                    // Alpha is the weighted mean, while colour is divided by the alpha-weighted
                    // sum. For example, with two equal weights, one opaque red and one fully
                    // transparent, A = 255 and gaussCount = 2 give alpha 127. R / A = 255 then
                    // keeps the colour pure red instead of darkening it. With no alpha in the
                    // window, the pixel becomes fully transparent black.
                    if (A > 0)
                    {
                        tmpBuffer[offset + 3] = AdjustByte(A / gaussCount);                     //a
                        tmpBuffer[offset + 2] = AdjustByte(R / A);                                 //r
                        tmpBuffer[offset + 1] = AdjustByte(G / A);                            //g
                        tmpBuffer[offset + 0] = AdjustByte(B / A);                             //b
                    }
                    else
                    {
                        tmpBuffer[offset + 3] =
                                tmpBuffer[offset + 2] =
                                tmpBuffer[offset + 1] =
                                tmpBuffer[offset + 0] = 0;
                    }
                }
            }

            // The vertical pass reads the horizontally blurred tmpBuffer, so the two passes
            // together give the two-dimensional blur.
            for (int y = 0; y < height; y++)//縦方向へのぼかし
            {
                for (int x = 0; x < width; x++)
                {
                    gaussCount = 0;
                    A = R = G = B = 0.0;

                    for (int kernel = y - range; kernel < y + range; kernel++)
                    {
                        if (kernel >= 0 && kernel < height)
                        {
                            int rgbPos = stride * kernel + x * stridePx;
                            double sga = gs[System.Math.Abs(kernel - y)];

                            A += tmpBuffer[rgbPos + 3] * sga;
                            R += tmpBuffer[rgbPos + 2] * sga * tmpBuffer[rgbPos + 3];
                            G += tmpBuffer[rgbPos + 1] * sga * tmpBuffer[rgbPos + 3];
                            B += tmpBuffer[rgbPos + 0] * sga * tmpBuffer[rgbPos + 3];

                            gaussCount += sga;
                        }
                    }

                    int offset = stride * y + x * stridePx;
                    if (A > 0)
                    {
                        dstBuffer[offset + 3] = AdjustByte(A / gaussCount);                 //a
                        dstBuffer[offset + 2] = AdjustByte(R / A);                            //r
                        dstBuffer[offset + 1] = AdjustByte(G / A);                          //g
                        dstBuffer[offset + 0] = AdjustByte(B / A);                           //b
                    }
                    else
                    {
                        dstBuffer[offset + 3] =
                        dstBuffer[offset + 2] =
                        dstBuffer[offset + 1] =
                        dstBuffer[offset + 0] = 0;
                    }
                }
            }
            // dstBuffer carries the result into dst_bmp and srcBuffer is written back unchanged.
            // tmpBuffer goes into bmp_tmp, which is disposed right after unlocking.
            Marshal.Copy(dstBuffer, 0, pDst, nOffset);
            Marshal.Copy(tmpBuffer, 0, pTmp, nOffset);
            Marshal.Copy(srcBuffer, 0, pSrc, nOffset);

            dst_bmp.UnlockBits(dstData);
            bmp_tmp.UnlockBits(tmpData);
            src_bmp.UnlockBits(srcData);

            bmp_tmp.Dispose();

            return dst_bmp;
        }
    }
}
