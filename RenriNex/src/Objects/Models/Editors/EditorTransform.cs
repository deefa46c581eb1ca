/*
 * Opens a transform property through the static Edit callback as a modal editor. The callback's
 * return replaces the value, and with no callback set the value stays as it was.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace RenriNex.Objects.Models.Editors
{
    public class EditorTransform : UITypeEditor
    {
        public static EditValue Edit;

        public EditorTransform()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return Edit == null ? value : Edit(context.Instance, value);
        }
    }
}
