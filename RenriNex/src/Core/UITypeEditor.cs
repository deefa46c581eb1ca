using System;
using System.ComponentModel;

namespace System.Drawing.Design
{
    /// <summary>
    /// Base of the property-grid value editors in Objects/Models/Editors. net10.0 has no
    /// System.Drawing.Design outside Windows, so the engine holds the two members its editors override.
    /// </summary>
    public class UITypeEditor
    {
        public virtual UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }

        public virtual object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return value;
        }
    }

    public enum UITypeEditorEditStyle
    {
        None = 1,
        Modal = 2,
        DropDown = 3,
    }
}
