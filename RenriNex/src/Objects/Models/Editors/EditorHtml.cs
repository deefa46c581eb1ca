/*
 * Hands a text property to a static async callback through a modal editor and returns the value
 * without waiting for the callback.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace RenriNex.Objects.Models.Editors
{
    public class EditorHtml : UITypeEditor
    {
        public static EditValueAsync EditAsync;
        public EditorHtml()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A null value becomes an empty string before the callback sees it.
            if (value == null)
                value = string.Empty;

            if (EditAsync != null)
                EditAsync(context.Instance, value);

            // The result is always the value passed in, never anything the callback produces.
            return value;
        }
    }
}
