/*
 * Defines the colour change modes as shared instances, each identified by a display name.
 */
namespace レンチ作成
{
    internal static class ColorChangeFactory
    {
        /// <summary>
        /// Linear search over ALL by exact name; an unknown name returns null.
        /// </summary>
        public static ColorChange FromString(string name)
        {
            foreach (var cc in ALL)
            {
                if(cc.Name == name)
                {
                    return cc;
                }
            }
            return null;
        }

        /// <summary>
        /// ImageCreator compares ColorChangeType against Loop by reference, so these shared
        /// instances must be the ones stored.
        /// </summary>
        public static readonly ColorChangeNone None = new ColorChangeNone();
        public static readonly ColorChangeLoop Loop = new ColorChangeLoop();
        public static readonly ColorChange[] ALL = new ColorChange[]
        {
            None,
            Loop,
        };
    }
    internal class ColorChange
    {
        public string Name { get; private set; }

        protected ColorChange(string Name)
        {
            this.Name = Name;
        }
    }

    internal class ColorChangeNone : ColorChange
    {
        public ColorChangeNone() : base("無し") { }
    }
    internal class ColorChangeLoop : ColorChange
    {
        public ColorChangeLoop() : base("環状") { }
    }
}
