/*
 * Checks ImageCreator against pictures drawn by Helpers. CreateImage gets an ImageInfoList and a
 * BasicInfo and returns one bitmap per frame; the tests check the count and size of those bitmaps
 * and sample a few pixels in each. CombineImage gets frames coloured so that every pixel names its
 * source column and frame; its result is saved as a PNG and read back, and sample pixels must come
 * from the expected column of the expected frame.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;
using static レンチ作成.Tests.Helpers;

namespace レンチ作成.Tests
{
    public class ImageCreatorTests
    {
        private static int Argb(Bitmap bmp, int x, int y)
        {
            // Comparing ToArgb values lets a named colour such as Color.Red equal a pixel read
            // from a bitmap.
            return bmp.GetPixel(x, y).ToArgb();
        }

        /// <summary>
        /// 動画作成 over a colour-loop layer: the top third has a second picture in frame 1, the
        /// bottom third turns from transparent to shown. 10 mm gives frames of 240 × 480.
        /// </summary>
        [Fact]
        public void CreateBuildsEachFrameFromTheLayers()
        {
            // The layers go in back to front: a red loop background, blue rows 0–30 with lime rows
            // 0–30 as a second picture for frame 1 only, and black rows 60–90 with transparency on
            // at offset 0.
            var dir = TempDir();
            var list = new ImageInfoList();
            list.Add(new ImageInfo(Png(dir, "bg.png", Color.Red), false, ColorChangeFactory.Loop, DeepInfoFactory._0, new TransparentsInfo(false, 0)));
            var top = new ImageInfo(Png(dir, "top.png", Color.Blue, 0, 30), false, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(false, 0));
            top.FilePath2 = Png(dir, "top2.png", Color.Lime, 0, 30);
            top.FilePath2StartFrame = 1;
            top.FilePath2EndFrame = 1;
            list.Add(top);
            list.Add(new ImageInfo(Png(dir, "fade.png", Color.Black, 60, 90), false, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(true, 0)));

            // The arguments are in the form's order: 100 LPI, 1200 DPI, 2 frames, 10 mm.
            var frames = ImageCreator.CreateImage(list, new BasicInfo(100, 1200, 2, 10), true);

            Assert.Equal(2, frames.Count);
            Assert.Equal(new Size(240, 480), frames[1].Size);
            // The samples at x 120 and y 80, 240 and 400 fall in the top, middle and bottom thirds
            // of a 480-row frame. In frame 0 the black layer adds nothing, so the bottom still
            // shows the red background.
            Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Red.ToArgb(), Color.Red.ToArgb() },
                new[] { Argb(frames[0], 120, 80), Argb(frames[0], 120, 240), Argb(frames[0], 120, 400) });
            // In frame 1 the second picture replaces the blue, the loop background shows cyan
            // instead of red, and the transparent layer has risen to full black.
            Assert.Equal(new[] { Color.Lime.ToArgb(), Color.Cyan.ToArgb(), Color.Black.ToArgb() },
                new[] { Argb(frames[1], 120, 80), Argb(frames[1], 120, 240), Argb(frames[1], 120, 400) });
        }

        /// <summary> 動画作成 with a numbered sequence: frame i takes picture i around the middle. </summary>
        [Fact]
        public void CreateTakesSequenceFramesFromTheMiddle()
        {
            var dir = TempDir();
            var colors = new[] { Color.Red, Color.Lime, Color.Blue, Color.Black };
            // The names are walk_001 to walk_004, because i + 1 stays a single digit for these
            // four colours.
            for (int i = 0; i < colors.Length; i++)
            {
                Png(dir, "walk_00" + (i + 1) + ".png", colors[i]);
            }
            var info = new ImageInfo(Path.Combine(dir, "walk_001.png"), true, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(false, 0));
            // The layer is marked as a numbered sequence, and LoadRenbanImage must succeed before
            // CreateImage uses it.
            Assert.True(info.LoadRenbanImage(2));
            var list = new ImageInfoList();
            list.Add(info);

            var frames = ImageCreator.CreateImage(list, new BasicInfo(100, 1200, 2, 10), false);

            // With four pictures and 2 frames, frame 0 gets the second picture (lime) and frame 1
            // the third (blue), not the first two.
            Assert.Equal(Color.Lime.ToArgb(), Argb(frames[0], 100, 100));
            Assert.Equal(Color.Blue.ToArgb(), Argb(frames[1], 100, 100));
        }

        /// <summary>
        /// The preview's 保存: CombineImage saved as PNG. With the defaults, line i is 6 columns of
        /// frame 0 then 6 of frame 1, each from columns i × 6 onward.
        /// </summary>
        [Fact]
        public void SavedLenticularImageInterleavesTheFrameColumns()
        {
            // The defaults are 100 LPI, 1200 DPI, 2 frames and 64 mm: 252 lines of 6 pixels per
            // frame, so each frame is 1512 pixels wide and the result is 3024 pixels.
            var basicInfo = new BasicInfo();
            var frames = new List<Bitmap>();
            for (int f = 0; f < 2; f++)
            {
                var bmp = new Bitmap(basicInfo.RequirePixelOfOneImage, basicInfo.CreateImagePixelSize);
                using (var g = Graphics.FromImage(bmp))
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        // Red holds x % 256 and green x / 256 (at most 5 for column 1511), while
                        // blue is 0 in frame 0 and 255 in frame 1, so each pixel names its column
                        // and its frame.
                        using (var brush = new SolidBrush(Color.FromArgb(x % 256, x / 256, f * 255)))
                        {
                            g.FillRectangle(brush, x, 0, 1, bmp.Height);
                        }
                    }
                }
                frames.Add(bmp);
            }
            var path = Path.Combine(TempDir(), "result.png");
            using (var result = ImageCreator.CombineImage(frames, basicInfo))
            {
                result.Save(path, ImageFormat.Png);
            }

            using (var saved = new Bitmap(path))
            {
                // 3024 = 252 lines × 2 frames × 6 columns.
                Assert.Equal(new Size(3024, 3024), saved.Size);
                foreach (var x in new[] { 0, 5, 6, 11, 60, 65, 66, 71, 3023 })
                {
                    int line = x / 12, frame = x % 12 / 6, column = line * 6 + x % 6;
                    // Every column has one colour from top to bottom, so row 1500 stands for any
                    // row.
                    Assert.Equal(Color.FromArgb(column % 256, column / 256, frame * 255).ToArgb(), Argb(saved, x, 1500));
                }
            }
        }
    }
}
