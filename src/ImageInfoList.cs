/*
 * Stores the layer list in XML as a Count element followed by elements named Child0, Child1 and so
 * on, each handled by ImageInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Linq;

namespace レンチ作成
{
    internal class ImageInfoList : List<ImageInfo>
    {
        public ImageInfoList() { }
        #region TagName
        public const string TagName = "ImageInfoList";
        public const string TagName_Count = "Count";
        public const string TagName_Child = "Child";
        #endregion

        /// <summary>
        /// Reads exactly Count children, so any ChildN at or above Count is never loaded; a missing
        /// ChildN passes null to the ImageInfo constructor.
        /// </summary>
        public ImageInfoList(XElement parentElement)
        {
            var dElem = parentElement.Element(TagName);
            var list_count = int.Parse(dElem.Element(TagName_Count).Value);
            for (int i = 0; i < list_count; i++)
            {
                var img = new ImageInfo(dElem.Element(TagName_Child + i.ToString()));
                this.Add(img);
            }
        }

        /// <summary>
        /// Writes the current Count and one child per entry, passing updateChildren down to each
        /// ImageInfo.
        /// </summary>
        public void Update(XElement parentElement, bool updateChildren = true)
        {
            var dataElement = ValueBase.GetOrCreateChildElement(parentElement, TagName);

            ValueBase.GetOrCreateChildElement(dataElement, TagName_Count, this.Count);
            for (int i = 0; i < this.Count; i++)
            {
                var imgElement = ValueBase.GetOrCreateChildElement(dataElement, TagName_Child + i.ToString());

                this[i].Update(imgElement, updateChildren);
            }
        }
    }
}
