/*
 * Sends a resource property to the static Edit callback from a modal editor, passing the owner,
 * the property's declared type and the current value. The callback's result becomes the new value,
 * and with no callback set the value is returned unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace RenriNex.Objects.Models.Editors
{
    public class EditorResource : UITypeEditor
    {
        public static EditResourceValue Edit;

        public EditorResource()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return Edit == null ? value : Edit(context.Instance, context.PropertyDescriptor.PropertyType, value);
        }
    }
}
