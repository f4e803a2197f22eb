using System;
using System.Xml.Linq;
using Xunit;

namespace レンチ作成.Tests
{
    public class ProjectXmlTests
    {
        /// <summary> 保存 then ロード: the two layers come back with every field, presets as the same instances. </summary>
        [Fact]
        public void SavedProjectLoadsBackEveryLayerField()
        {
            var list = new ImageInfoList();
            list.Add(new ImageInfo("/p/bg.png", false, ColorChangeFactory.Loop, DeepInfoFactory.M1, new TransparentsInfo(false, 0)));
            var manual = new ImageInfo("/p/walk_001.png", true, ColorChangeFactory.None, new DeepInfo(20, true, true, 3), new TransparentsInfo(true, 1));
            manual.FilePath2 = "/p/second.png";
            manual.FilePath2StartFrame = 1;
            manual.FilePath2EndFrame = 2;
            list.Add(manual);
            var xml = new XElement("ImageData");
            new BasicInfo(50, 600, 3, 30).Update(xml);
            list.Update(xml);

            var loaded = new ImageInfoList(XElement.Parse(xml.ToString()));

            Assert.Equal(2, loaded.Count);
            Assert.Equal("/p/bg.png", loaded[0].FilePath);
            Assert.Same(ColorChangeFactory.Loop, loaded[0].ColorChangeType);
            Assert.Same(DeepInfoFactory.M1, loaded[0].VirtualDeepInfo);
            Assert.False(loaded[0].Transparents.Enabled);
            var m = loaded[1];
            Assert.Equal(new object[] { "/p/walk_001.png", true, "/p/second.png", 1, 2, true, 1 },
                new object[] { m.FilePath, m.Renban, m.FilePath2, m.FilePath2StartFrame, m.FilePath2EndFrame, m.Transparents.Enabled, m.Transparents.FrameOffset });
            Assert.Same(ColorChangeFactory.None, m.ColorChangeType);
            Assert.Equal(new object[] { 20, true, true, 3 },
                new object[] { m.VirtualDeepInfo.MoveDistance, m.VirtualDeepInfo.ReverseMove, m.VirtualDeepInfo.ReturnMove, m.VirtualDeepInfo.GausRadius });
        }

        /// <summary> A loaded BasicInfo derives its sizes as the other constructor does. </summary>
        [Fact]
        public void LoadedBasicInfoComputesTheDerivedSizes()
        {
            var xml = new XElement("ImageData");
            new BasicInfo(50, 600, 3, 30).Update(xml);
            var info = new BasicInfo(xml);
            Assert.Equal(new[] { 12, 4, 60, 240, 720 }, new[] {
                info.MaxChangeImageCount, info.PixelOnLineOfOneImage, info.RequireLineCount, info.RequirePixelOfOneImage, info.CreateImagePixelSize });
            Assert.False(info.Error);
        }

        /// <summary> Saving over a loaded project rewrites its elements instead of adding a second set. </summary>
        [Fact]
        public void SavingTwiceIntoOneElementKeepsOneValuePerField()
        {
            var xml = new XElement("ImageData");
            new BasicInfo(100, 1200, 2, 64).Update(xml);
            new BasicInfo(50, 600, 3, 30).Update(xml);
            Assert.Single(xml.Elements(BasicInfo.TagName));
            Assert.Equal(50, new BasicInfo(xml).LPI);
        }

        /// <summary> A file that is not a project throws, which ロード answers with its error message. </summary>
        [Fact]
        public void FileThatIsNotAProjectFailsToLoad()
        {
            var xml = XElement.Parse("<Other><Item>1</Item></Other>");
            Assert.ThrowsAny<Exception>(() => new BasicInfo(xml));
            Assert.ThrowsAny<Exception>(() => new ImageInfoList(xml));
        }
    }
}
