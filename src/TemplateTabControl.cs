/*
 * Builds a name-keyed tree that mirrors a control and its named descendants, so nested controls of
 * a template tab can be reached by a chain of names. CreateOfControl recurses through each
 * Controls collection.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace レンチ作成
{
    internal class TemplateTabControl
    {
        public string Name { get; private set; }
        public Control ControlInstance { get; private set; }
        public Dictionary<string, TemplateTabControl> ChildList { get; set; }

        public TemplateTabControl(string Name, Control ControlInstance)
        {
            this.Name = Name;
            this.ControlInstance = ControlInstance;
            this.ChildList = new Dictionary<string, TemplateTabControl>();
        }

        public static TemplateTabControl CreateOfControl(Control control)
        {
            var ret = new TemplateTabControl(control.Name, control);
            foreach (Control child in control.Controls)
            {
                // Unnamed children are skipped together with their whole subtree. A duplicate name
                // among siblings makes Dictionary.Add throw ArgumentException.
                if (child.Name == "") continue;

                ret.ChildList.Add(child.Name, CreateOfControl(child));
            }

            return ret;
        }
    }
}
