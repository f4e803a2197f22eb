/*
 * Checks the per-frame rules on their own: the alpha TransparentsOperator gives each frame at each
 * offset, conversions between RGB and HsvColor in both directions, and which numbered files
 * LoadRenbanImage reads.
 */
using System.Drawing;
using Xunit;
using static レンチ作成.Tests.Helpers;

namespace レンチ作成.Tests
{
    public class RuleTests
    {
        [Fact]
        public void TransparencyRisesAcrossTheFramesFromTheOffset()
        {
            var op = new TransparentsOperator(3);
            // Three frames step by 255 / 2: 0, 127.5, 255. Offset 1 moves each frame one step
            // along, so frame 2 wraps back to 0.
            Assert.Equal(new[] { 0, 127.5, 255 }, new[] { op.GetAlpha(0, 0), op.GetAlpha(1, 0), op.GetAlpha(2, 0) });
            Assert.Equal(new[] { 127.5, 255, 0 }, new[] { op.GetAlpha(0, 1), op.GetAlpha(1, 1), op.GetAlpha(2, 1) });
            // A single frame is fully opaque.
            Assert.Equal(255, new TransparentsOperator(1).GetAlpha(0, 0));
        }

        [Fact]
        public void HsvConvertsBothWays()
        {
            // Pure green gives hue 120 with full saturation and value.
            var hsv = HsvColor.FromRgb(0, 1, 0);
            Assert.Equal(new float[] { 120, 1, 1 }, new[] { hsv.H, hsv.S, hsv.V });
            hsv = HsvColor.FromRgb(1, 0, 0.5f);
            // Red 1, blue 0.5 gives hue 330; back in RGB, 0.5 × 255 = 127.5 comes out as 128.
            Assert.Equal(330, hsv.H, 3);
            Assert.Equal(Color.FromArgb(255, 0, 128).ToArgb(), HsvColor.ToRgb(hsv).ToArgb());
            Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), HsvColor.ToRgb(new HsvColor(180, 1, 1)).ToArgb());
            Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), HsvColor.ToRgb(HsvColor.FromRgb(0.5f, 0.5f, 0.5f)).ToArgb());
        }

        /// <summary> The sequence is read from the file's number upward and stops at the first gap. </summary>
        [Fact]
        public void SequenceStopsAtTheFirstMissingNumber()
        {
            var dir = TempDir();
            // Files 009, 010, 011 and 013 exist and 012 does not.
            Png(dir, "walk_009.png", Color.Red);
            var first = Png(dir, "walk_010.png", Color.Green);
            Png(dir, "walk_011.png", Color.Blue);
            Png(dir, "walk_013.png", Color.Black);
            var info = new ImageInfo(first, true, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(false, 0));

            // Reading starts at 010, so 009 is skipped; it stops at the gap at 012, so 013 is
            // never read and the list holds 010 and 011.
            Assert.True(info.LoadRenbanImage(2));
            Assert.Equal(2, info.RenbanImageList.Count);
            Assert.Equal(Color.Blue.ToArgb(), info.RenbanImageList[1].GetPixel(0, 0).ToArgb());
        }
    }
}
