/*
 * Offers every entry of EventNames.All as connector autocomplete items, whatever the context, and
 * reports AllowEdit as false for this list.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    public class EventNamesAttribute : ConnectorAutoCompleateAttribute
    {
        public override bool AllowEdit { get { return false; } }

        public override IEnumerable<AutoCompleateItem> GetItems(AutoCompleateContext context)
        {
            return EventNames.All;
        }
    }
}
