/*
 * Holds the print geometry settings and derives pixel and line sizes from them. Set, either
 * constructor and loading from XML all store the four inputs and then call Recalc. Recalc either
 * fills the derived properties or records an error message, which Error reports. Update writes the
 * four inputs back under a BasicInfo element, and the XML constructor reads the same tag names.
 */
using System.Xml.Linq;

namespace レンチ作成
{
    internal class BasicInfo : ValueBase
    {
        /// <summary>
        /// Millimetres per inch, used to turn LPI into a line pitch.
        /// </summary>
        private const double INCH_MM = 25.4;

        public bool Error
        {
            get { return !string.IsNullOrEmpty(ErrorString); }
        }

        public string ErrorString { get; private set; }
        private void SetError(string ErrorString)
        {
            this.ErrorString = ErrorString;
        }

        public int LPI { get; private set; }
        public int DPI { get; private set; }
        public int ChangeImageCount { get; private set; }
        public int ImageSizeMM { get; private set; }
        public void Set(int LPI, int DPI, int ChangeImageCount, int ImageSizeMM)
        {
            this.LPI = LPI;
            this.DPI = DPI;
            this.ChangeImageCount = ChangeImageCount;
            this.ImageSizeMM = ImageSizeMM;
            Recalc();
        }
        public int PixelOnLineOfOneImage { get; private set; }
        public int RequireLineCount { get; private set; }
        public int RequirePixelOfOneImage { get; private set; }
        public int CreateImagePixelSize { get; private set; }
        /// <summary>
        /// Dots available per line; with the defaults, 1200 / 100 gives 12.
        /// </summary>
        public int MaxChangeImageCount { get { return DPI / LPI; } }
        public double RealImageMM { get { return INCH_MM / LPI * RequireLineCount; } }

        /// <summary>
        /// On either error it returns early, so the derived properties keep their previous values
        /// rather than being reset. A ChangeImageCount of zero reaches the modulo and throws
        /// DivideByZeroException, as does an LPI of zero at MaxChangeImageCount.
        /// </summary>
        private void Recalc()
        {
            SetError("");
            if (DPI < LPI)
            {
                SetError("DPIがLPI未満です。");
                return;
            }
            if (MaxChangeImageCount % ChangeImageCount != 0)
            {
                SetError("ライン１本に描画可能なドット数が画像枚数で割り切れません。");
                return;
            }
            PixelOnLineOfOneImage = MaxChangeImageCount / ChangeImageCount;



            // Line count is the image size divided by the line pitch, rounded up. With the
            // defaults, 25.4 / 100 = 0.254 mm per line and 64 / 0.254 = 251.97, so 252 lines. That
            // gives 252 * 6 = 1512 pixels per frame, 12 * 252 = 3024 pixels for the combined
            // image, and RealImageMM = 64.008.
            var mm_per_line = INCH_MM / LPI;
            RequireLineCount = (int)(ImageSizeMM / mm_per_line);
            if (ImageSizeMM / mm_per_line - RequireLineCount > 0)
            {
                RequireLineCount++;
            }
            RequirePixelOfOneImage = RequireLineCount * PixelOnLineOfOneImage;
            CreateImagePixelSize = MaxChangeImageCount * RequireLineCount;
        }

        #region TagName
        public const string TagName = "BasicInfo";
        public const string TagName_LPI = "LPI";
        public const string TagName_DPI = "DPI";
        public const string TagName_ChangeImageCount = "ChangeImageCount";
        public const string TagName_ImageSizeMM = "ImageSizeMM";
        #endregion

        #region ctor
        public BasicInfo(int LPI = 100, int DPI = 1200, int ChangeImageCount = 2, int ImageSizeMM = 64)
        {
            this.LPI = LPI;
            this.DPI = DPI;
            this.ChangeImageCount = ChangeImageCount;
            this.ImageSizeMM = ImageSizeMM;
            Recalc();
        }
        /// <summary>
        /// Expects a BasicInfo child holding the four integer elements; a missing element or
        /// non-integer text throws.
        /// </summary>
        public BasicInfo(XElement parentElement)
        {
            var bElem = parentElement.Element(TagName);
            LPI = int.Parse(bElem.Element(TagName_LPI).Value);
            DPI = int.Parse(bElem.Element(TagName_DPI).Value);
            ChangeImageCount = int.Parse(bElem.Element(TagName_ChangeImageCount).Value);
            ImageSizeMM = int.Parse(bElem.Element(TagName_ImageSizeMM).Value);
            Recalc();
        }

        #endregion

        public override void Update(XElement parentElement, bool updateChildren = true)
        {
            var settingElement = GetOrCreateChildElement(parentElement, TagName);

            GetOrCreateChildElement(settingElement, TagName_LPI, LPI);
            GetOrCreateChildElement(settingElement, TagName_DPI, DPI);
            GetOrCreateChildElement(settingElement, TagName_ChangeImageCount, ChangeImageCount);
            GetOrCreateChildElement(settingElement, TagName_ImageSizeMM, ImageSizeMM);
        }
        protected override XElement GetParentElement(XElement settingElement)
        {
            return settingElement;
        }
    }
}
