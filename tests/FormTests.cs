/*
 * Drives the preview form, the linked track bar and number box, and the tile writer directly,
 * without a user. They use Get to reach private controls, and TempDir and Png to make a picture on
 * disk.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static レンチ作成.Tests.Helpers;

namespace レンチ作成.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Small blank bitmaps are enough, because the tests check which object is shown and never
        /// look at pixels.
        /// </summary>
        private static List<Bitmap> Frames(int count)
        {
            var frames = new List<Bitmap>();
            for (int i = 0; i < count; i++)
            {
                frames.Add(new Bitmap(4, 4));
            }
            return frames;
        }

        /// <summary> The preview shows frame 0, follows the track bar and the box, and shows again after its close box. </summary>
        [Fact]
        public void PreviewShowsTheChosenFrameAndReopensAfterClose()
        {
            using (var form = new ImageListForm())
            {
                var old = Frames(3);
                // Loading a first set and then a second one checks that SetImage disposes the
                // earlier frames.
                form.SetImage(old, new BasicInfo());
                var frames = Frames(2);
                form.SetImage(frames, new BasicInfo());
                form.Show();
                var pictureBox = Get<PictureBox>(form, "pbImage");
                var trackBar = Get<TrackBar>(form, "tbFrame");
                var box = Get<NumericUpDown>(form, "nudFrame");
                Assert.Same(frames[0], pictureBox.Image);
                Assert.Equal(new decimal[] { 1, 1 }, new decimal[] { trackBar.Maximum, box.Maximum });
                // A disposed GDI+ bitmap throws ArgumentException when read, which shows the old
                // frames were released.
                Assert.Throws<System.ArgumentException>(() => old[0].Width);

                trackBar.Value = 1;
                Assert.Same(frames[1], pictureBox.Image);
                Assert.Equal(1, box.Value);
                box.Value = 0;
                Assert.Same(frames[0], pictureBox.Image);

                // The close box's handler hides the form, so it survives this Close and can be
                // shown again.
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.False(form.Visible);
                form.Show();
                Assert.True(form.Visible);
            }
        }

        /// <summary> The bar and the box are linked when the bar holds a value beyond the box's default 0 to 100. </summary>
        [Fact]
        public void FrameSelectorTakesTheRangeBeforeTheValue()
        {
            // A value of 200 is above NumericUpDown's default Maximum of 100, so the link only
            // holds if the range is copied to the box before the value.
            var trackBar = new TrackBar { Maximum = 255, Value = 200 };
            var box = new NumericUpDown();
            new TrackBarAndNud(trackBar, box);
            Assert.Equal(200, box.Value);
            box.Value = 150;
            Assert.Equal(150, trackBar.Value);
        }

        /// <summary> タイル画像作成: 3 × 2 tiles of 480 px at 1200 DPI. </summary>
        [Fact]
        public void TileImageHasTheSizeResolutionAndTiles()
        {
            var dir = TempDir();
            // The later checks expect the upper part of each tile to be blue and the lower part
            // transparent.
            var picture = Png(dir, "pic.png", Color.Blue, 0, 45);
            var path = Path.Combine(dir, "tile.png");

            TileForm.SaveTileImage(picture, 3, 2, 480, 1200, path);

            using (var tile = new Bitmap(path))
            {
                // 3 × 480 = 1440 and 2 × 480 = 960.
                Assert.Equal(new Size(1440, 960), tile.Size);
                // The resolution comes from the pHYs chunk: 47244 pixels per metre × 0.0254 =
                // 1199.9976, which rounds to 1200 at precision 0.
                Assert.Equal(1200, tile.HorizontalResolution, 0);
                for (int x = 0; x < 3; x++)
                {
                    for (int y = 0; y < 2; y++)
                    {
                        // Each tile is sampled at its own offset, so a tile missing from any grid
                        // cell would fail.
                        Assert.Equal(Color.Blue.ToArgb(), tile.GetPixel(x * 480 + 240, y * 480 + 120).ToArgb());
                        Assert.Equal(0, tile.GetPixel(x * 480 + 240, y * 480 + 360).A);
                    }
                }
            }
        }
    }
}
