/*
 * Holds one layer's settings and moves them to and from the project XML. One constructor takes the
 * values directly. The other reads an element written by Update, using the same tag-name
 * constants, so both sides must stay in step. A depth that is a DeepInfoFactory field is saved by
 * that field's name and, on load, resolved back to that same object; any other depth is rebuilt
 * from its four numbers. RenbanImageList is never saved and is filled only by LoadRenbanImage.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace レンチ作成
{
    /// <summary>
    /// One layer. A preset depth is saved by its DeepInfoFactory field name, so that loading gives
    /// back the same shared instance.
    /// </summary>
    internal class ImageInfo : ValueBase
    {
        public string FilePath { get; private set; }
        public string FilePath2 { get; set; }
        public int FilePath2StartFrame { get; set; }
        public int FilePath2EndFrame { get; set; }
        public bool Renban { get; set; }
        /// <summary>
        /// Null until LoadRenbanImage succeeds. A failed load leaves the previous list in place.
        /// </summary>
        public List<Bitmap> RenbanImageList { get; set; }
        public ColorChange ColorChangeType { get; set; }
        public DeepInfo VirtualDeepInfo { get; set; }
        public TransparentsInfo Transparents { get; private set; }

        #region TagName
        /// <summary>
        /// The XML constructor reads each of these elements without a null check. Changing a value
        /// therefore makes files written under the old name throw a NullReferenceException when
        /// loaded.
        /// </summary>
        public const string TagName_FilePath = "FilePath";
        public const string TagName_FilePath2 = "FilePath2";
        public const string TagName_FilePath2StartFrame = "FilePath2StartFrame";
        public const string TagName_FilePath2EndFrame = "FilePath2EndFrame";
        public const string TagName_Renban = "Renban";
        public const string TagName_ColorChangeType = "ColorChangeType";
        public const string TagName_VirtualDeepInfo = "VirtualDeepInfo";
        public const string TagName_Preset = "Preset";
        public const string TagName_MoveDistance = "MoveDistance";
        public const string TagName_ReverseMove = "ReverseMove";
        public const string TagName_ReturnMove = "ReturnMove";
        public const string TagName_GausRadius = "GausRadius";
        public const string TagName_Transparents = "Transparents";
        public const string TagName_Enabled = "Enabled";
        public const string TagName_FrameOffset = "FrameOffset";
        #endregion

        #region ctor
        public ImageInfo(string FilePath, bool Renban, ColorChange ColorChangeType, DeepInfo VirtualDeepInfo, TransparentsInfo Transparents)
        {
            this.FilePath = FilePath;
            // XElement.SetValue throws on null, so starting from a non-null string lets Update
            // write this element even when no second path was ever set.
            this.FilePath2 = "";
            this.Renban = Renban;
            this.ColorChangeType = ColorChangeType;
            this.VirtualDeepInfo = VirtualDeepInfo;
            this.Transparents = Transparents;
        }
        /// <summary>
        /// Every element must be present and parse: a missing element throws NullReferenceException
        /// and a malformed number or bool throws FormatException. RenbanImageList stays null here.
        /// </summary>
        public ImageInfo(XElement settingElement)
        {
            this.FilePath = settingElement.Element(TagName_FilePath).Value;
            this.FilePath2 = settingElement.Element(TagName_FilePath2).Value;
            this.FilePath2StartFrame = int.Parse(settingElement.Element(TagName_FilePath2StartFrame).Value);
            this.FilePath2EndFrame = int.Parse(settingElement.Element(TagName_FilePath2EndFrame).Value);
            this.Renban = bool.Parse(settingElement.Element(TagName_Renban).Value);
            this.ColorChangeType = ColorChangeFactory.FromString(settingElement.Element(TagName_ColorChangeType).Value);

            var dElem = settingElement.Element(TagName_VirtualDeepInfo);
            // When the saved name matches a public field of DeepInfoFactory, that field's static
            // value is reused, so the layer shares the preset object rather than holding an equal
            // copy.
            var preset = typeof(DeepInfoFactory).GetField(dElem.Element(TagName_Preset).Value);
            this.VirtualDeepInfo = preset != null ? (DeepInfo)preset.GetValue(null) : new DeepInfo(
                int.Parse(dElem.Element(TagName_MoveDistance).Value),
                bool.Parse(dElem.Element(TagName_ReverseMove).Value),
                bool.Parse(dElem.Element(TagName_ReturnMove).Value),
                int.Parse(dElem.Element(TagName_GausRadius).Value));

            var tElem = settingElement.Element(TagName_Transparents);
            this.Transparents = new TransparentsInfo(
                bool.Parse(tElem.Element(TagName_Enabled).Value),
                int.Parse(tElem.Element(TagName_FrameOffset).Value));
        }
        #endregion

        /// <summary>
        /// RenbanImageList is not written. It is loaded again from FilePath.
        /// </summary>
        public override void Update(XElement parentElement, bool updateChildren = true)
        {
            // ValueBase's default returns the element itself, so these children go directly under
            // parentElement unless a subclass overrides it.
            var settingElement = GetParentElement(parentElement);

            // GetOrCreateChildElement reuses an existing child, so calling Update again on the
            // same element overwrites the values in place instead of adding duplicate tags.
            GetOrCreateChildElement(settingElement, TagName_FilePath, this.FilePath);
            GetOrCreateChildElement(settingElement, TagName_FilePath2, this.FilePath2);
            GetOrCreateChildElement(settingElement, TagName_FilePath2StartFrame, this.FilePath2StartFrame);
            GetOrCreateChildElement(settingElement, TagName_FilePath2EndFrame, this.FilePath2EndFrame);
            GetOrCreateChildElement(settingElement, TagName_Renban, this.Renban);
            GetOrCreateChildElement(settingElement, TagName_ColorChangeType, this.ColorChangeType.Name);

            var dElem = GetOrCreateChildElement(settingElement, TagName_VirtualDeepInfo);
            // The comparison is between object references, so only the preset instance itself
            // matches. A DeepInfo with the same numbers gets no preset name.
            var preset = typeof(DeepInfoFactory).GetFields().FirstOrDefault(n => n.GetValue(null) == this.VirtualDeepInfo);
            // The four numbers are written even when a preset name is stored, so that the element
            // holds every value the constructor can read for a depth.
            GetOrCreateChildElement(dElem, TagName_Preset, preset != null ? preset.Name : "");
            GetOrCreateChildElement(dElem, TagName_MoveDistance, this.VirtualDeepInfo.MoveDistance);
            GetOrCreateChildElement(dElem, TagName_ReverseMove, this.VirtualDeepInfo.ReverseMove);
            GetOrCreateChildElement(dElem, TagName_ReturnMove, this.VirtualDeepInfo.ReturnMove);
            GetOrCreateChildElement(dElem, TagName_GausRadius, this.VirtualDeepInfo.GausRadius);

            var tElem = GetOrCreateChildElement(settingElement, TagName_Transparents);
            GetOrCreateChildElement(tElem, TagName_Enabled, this.Transparents.Enabled);
            GetOrCreateChildElement(tElem, TagName_FrameOffset, this.Transparents.FrameOffset);
        }

        /// <summary>
        /// 連番画像を読み込む。FilePath is one picture of a numbered sequence, such as walk_001.png.
        /// The pictures are read from its number upward until a number is missing.
        /// </summary>
        /// <returns> 番号が無い、または画像が変化枚数より少ない場合はfalse </returns>
        public bool LoadRenbanImage(int ChangeImageCount)
        {
            // The lazy prefix and the anchored digit group split off only the trailing number. For
            // example, "walk_001" gives "walk_" and "001", while "walk" has no digits and fails.
            var match = Regex.Match(Path.GetFileNameWithoutExtension(this.FilePath), @"^(.*?)([0-9]+)$");
            if (!match.Success)
            {
                MessageBox.Show("ファイル名に連番の番号がありません。\n" + this.FilePath);
                return false;
            }

            var list = new List<Bitmap>();
            // One zero per digit keeps the padding. For example, "001" gives the format "000", so
            // the next file is walk_002; past 999 the number simply widens to 1000.
            var format = new string('0', match.Groups[2].Length);
            // There is no upper limit: the loop ends at the first number with no file, so a gap in
            // the sequence ends it early.
            for (long no = long.Parse(match.Groups[2].Value); ; no++)
            {
                var path = Path.Combine(Path.GetDirectoryName(this.FilePath), match.Groups[1].Value + no.ToString(format) + Path.GetExtension(this.FilePath));
                if (!File.Exists(path))
                {
                    break;
                }
                // A copy is kept, so that the file is not locked.
                using (var img = Image.FromFile(path))
                {
                    // Copying into a new Bitmap lets the using block dispose the loaded image,
                    // which releases the file it was read from.
                    list.Add(new Bitmap(img));
                }
            }

            if (list.Count < ChangeImageCount)
            {
                MessageBox.Show("連番画像が変化枚数より少ないです。(" + list.Count.ToString() + " / " + ChangeImageCount.ToString() + ")\n" + this.FilePath);
                return false;
            }
            this.RenbanImageList = list;
            return true;
        }
    }
}
