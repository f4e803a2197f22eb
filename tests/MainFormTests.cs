/*
 * Drives a shown MainForm through the reflection helpers. They check the basic settings and the
 * figures derived from them in the numeric boxes, add layers and inspect the tab each layer gets,
 * and click the tab buttons that move layers. To stand in for new and load, they replace Info and
 * call RefreshBasicInfo. They also check that depth settings typed into a tab survive a tab
 * rebuild and that Ctrl2Info copies them into the layer.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static レンチ作成.Tests.Helpers;

namespace レンチ作成.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsDefaultPrintAndDerivedFigures()
        {
            using (var form = ShownMainForm())
            {
                // 1200 DPI / 100 LPI gives 12 pixels per line and 6 per frame. 64 mm is 251.97
                // lines, shown as 252, which gives 1512 pixels per frame, 3024 in all, and 252 /
                // 100 inches = 64.008 mm.
                Assert.Equal(new decimal[] { 100, 1200, 2, 64, 12, 6, 252, 1512, 3024, 64.008m }, new[] {
                    Nud(form, "nudLpi"), Nud(form, "nudDpi"), Nud(form, "nudChangeImageCount"), Nud(form, "nudImageSizeMM"),
                    Nud(form, "nudMaxChangeImageCount"), Nud(form, "nudPixelPerLineOneImage"), Nud(form, "nudRequireLineCount"),
                    Nud(form, "nudRequireImagePixel"), Nud(form, "nudCreateImagePixel"), Nud(form, "nudRealImageMM") });
            }
        }

        [Fact]
        public void AddedPictureGetsATabAndMovesWithFrontAndBack()
        {
            var dir = TempDir();
            using (var form = ShownMainForm())
            {
                var first = AddLayer(form, Png(dir, "a.png", Color.Red));
                var second = AddLayer(form, Png(dir, "b.png", Color.Blue));
                var tab = Tab(form, second);
                // The tab's caption is the file name alone, while the path box shows the full
                // path.
                Assert.Equal("b.png", tab.Tab.Text);
                Assert.Equal(second.FilePath, tab.tbFilePath.Text);
                Assert.NotNull(tab.pbImage.Image);
                // The checked radio buttons match the depth preset _0 and ColorChangeFactory.None
                // that AddLayer gives the layer.
                Assert.True(tab.rbDeep0.Checked);
                Assert.True(tab.rbChangeColorNone.Checked);

                // Forward moves the layer one place toward index 0, the front of the list.
                Button(tab, "btnForward").PerformClick();
                Assert.Equal(new[] { second, first }, Layers(form));
                // The tab is looked up again instead of reusing the one read before the move.
                Button(Tab(form, second), "btnBack").PerformClick();
                Assert.Equal(new[] { first, second }, Layers(form));
            }
        }

        [Fact]
        public void FrontKeepsTheValuesTypedInTheMovedTab()
        {
            var dir = TempDir();
            using (var form = ShownMainForm())
            {
                AddLayer(form, Png(dir, "a.png", Color.Red));
                var second = AddLayer(form, Png(dir, "b.png", Color.Blue));
                // These values live only in the tab's controls, since Ctrl2Info has not yet run on
                // them.
                Tab(form, second).rbDeepManual.Checked = true;
                Tab(form, second).nudMove.Value = 20;

                Button(Tab(form, second), "btnForward").PerformClick();

                Assert.Equal(second, Layers(form)[0]);
                Assert.True(Tab(form, second).rbDeepManual.Checked);
                Assert.Equal(20, Tab(form, second).nudMove.Value);
                // The layer itself now holds 20, so moving it also copies its tab's controls into
                // the layer.
                Assert.Equal(20, second.VirtualDeepInfo.MoveDistance);
            }
        }

        private static Button Button(TabControlData tab, string name)
        {
            foreach (Control control in tab.Tab.Controls)
            {
                // The first control whose name begins with the text wins; if none matches, null is
                // returned and the caller's PerformClick throws.
                if (control.Name.StartsWith(name)) return (Button)control;
            }
            return null;
        }

        /// <summary> 新規作成 after LPI and DPI were changed: what btnNew_Click does once answered Yes. </summary>
        [Fact]
        public void NewResetsEveryBasicSetting()
        {
            using (var form = ShownMainForm())
            {
                // Changing the boxes first makes RefreshBasicInfo have to write every value back,
                // not just keep what the boxes already show.
                Get<NumericUpDown>(form, "nudLpi").Value = 50;
                Get<NumericUpDown>(form, "nudDpi").Value = 600;
                // A BasicInfo built from the default values stands in for what 新規作成 installs.
                Set(form, "Info", new BasicInfo(100, 1200, 2, 64));
                Call(form, "RefreshBasicInfo");
                Assert.Equal(new decimal[] { 100, 1200, 2, 64, 6, 252, 1512, 3024 }, new[] {
                    Nud(form, "nudLpi"), Nud(form, "nudDpi"), Nud(form, "nudChangeImageCount"), Nud(form, "nudImageSizeMM"),
                    Nud(form, "nudPixelPerLineOneImage"), Nud(form, "nudRequireLineCount"), Nud(form, "nudRequireImagePixel"), Nud(form, "nudCreateImagePixel") });
            }
        }

        /// <summary> ロード of LPI 50, DPI 600, 3 frames, 30 mm, both over other values and over the same ones. </summary>
        [Fact]
        public void LoadShowsTheProjectsBasicSettings()
        {
            var xml = new XElement("ImageData");
            // Update writes the settings into the element, and BasicInfo(xml) reads them back on
            // each pass.
            new BasicInfo(50, 600, 3, 30).Update(xml);
            using (var form = ShownMainForm())
            {
                // The first pass loads over the defaults and the second over the same values, so
                // the refresh must work when nothing changes.
                for (int i = 0; i < 2; i++)
                {
                    Set(form, "Info", new BasicInfo(xml));
                    Call(form, "RefreshBasicInfo");
                    // 600 / 50 gives 12 pixels per line and 4 per frame; 30 mm is 59.06 lines,
                    // rounded up to 60, so 240 pixels per frame, 720 in all, and 60 / 50 inches =
                    // 30.480 mm.
                    Assert.Equal(new decimal[] { 50, 600, 3, 30, 12, 4, 60, 240, 720, 30.480m }, new[] {
                        Nud(form, "nudLpi"), Nud(form, "nudDpi"), Nud(form, "nudChangeImageCount"), Nud(form, "nudImageSizeMM"),
                        Nud(form, "nudMaxChangeImageCount"), Nud(form, "nudPixelPerLineOneImage"), Nud(form, "nudRequireLineCount"),
                        Nud(form, "nudRequireImagePixel"), Nud(form, "nudCreateImagePixel"), Nud(form, "nudRealImageMM") });
                }
            }
        }

        [Fact]
        public void ManualDepthKeepsReturnWhenTheTabsAreRebuilt()
        {
            var dir = TempDir();
            using (var form = ShownMainForm())
            {
                var info = AddLayer(form, Png(dir, "a.png", Color.Red));
                var tab = Tab(form, info);
                tab.rbDeepManual.Checked = true;
                tab.nudMove.Value = 20;
                tab.cbMoveReturn.Checked = true;

                // Adding a second layer rebuilds the tabs, and the first tab's manual depth and
                // return settings must come through that.
                AddLayer(form, Png(dir, "b.png", Color.Blue));

                Assert.True(Tab(form, info).cbMoveReturn.Checked);
                // Ctrl2Info must carry the rebuilt tab's values into the layer, including
                // ReturnMove and the distance 20.
                Assert.True((bool)Call(form, "Ctrl2Info"));
                Assert.True(info.VirtualDeepInfo.ReturnMove);
                Assert.Equal(20, info.VirtualDeepInfo.MoveDistance);
            }
        }
    }
}
