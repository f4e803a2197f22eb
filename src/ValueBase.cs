using System.Xml.Linq;

namespace レンチ作成
{
    /// <summary>
    /// Base of the values that are saved to and loaded from the project XML.
    /// </summary>
    internal abstract class ValueBase
    {
        public abstract void Update(XElement parentElement, bool updateChildren = true);

        protected virtual XElement GetParentElement(XElement settingElement)
        {
            return settingElement;
        }

        /// <summary> 子要素を取得する。無ければ作成する。 </summary>
        public static XElement GetOrCreateChildElement(XElement parentElement, string name)
        {
            var element = parentElement.Element(name);
            if (element == null)
            {
                element = new XElement(name);
                parentElement.Add(element);
            }
            return element;
        }

        /// <summary> 子要素を取得し、値を設定する。無ければ作成する。 </summary>
        public static XElement GetOrCreateChildElement(XElement parentElement, string name, object value)
        {
            var element = GetOrCreateChildElement(parentElement, name);
            element.SetValue(value);
            return element;
        }
    }
}
