/*
 * These are the callback signatures the property editors use to pass an instance and its value out
 * for editing.
 */
using System;

namespace RenriNex.Objects.Models.Editors
{
    public delegate object EditResourceValue(object instance, Type type, object value);

    public delegate object EditValue(object instance, object value);

    public delegate void EditValueAsync(object instance, object value);
}
