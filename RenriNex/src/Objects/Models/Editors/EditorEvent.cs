/*
 * Opens an event property as a modal editor by calling whichever static callback is set, and tries
 * the asynchronous one first.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Editors
{
    public class EditorEvent : UITypeEditor
    {
        public static EditValueAsync EditAsync;
        public static EditValue Edit;
        public EditorEvent()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // This path returns the same object at once, so any edit has to land on that object; a
            // null value is first replaced by a new Event.
            if (EditAsync != null)
            {
                if (value == null)
                    value = new Event();
                EditAsync(context.Instance, value);
                return value;
            }

            // With neither callback set the value comes back unchanged.
            return Edit == null ? value : Edit(context.Instance, value);
        }
    }
}
