/*
 * Writes a script-graph message to the shared utility log with the chosen log type. A List<object>
 * is first joined into one bracketed string; every other value, null included, is passed through
 * unchanged.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Log category")]
    [GenerateReflection]
    public class Log
    {
        [BranoniaDisplayName("Log.Out")]
        [BranoniaDescription("Log.Out description")]
        [NodesFilter(NodesFilter.All)]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Script category")]
        public void Out([BranoniaBrowsable(true)] object message, [BranoniaBrowsable(true)] LogType type)
        {
            var list = message as List<object>;

            if (list == null)
            {
                RenriNex.Utilities.Log.Instance.Out(message, type, null, true);
            }
            else
            {

                // Builds, for example, [1, 2] as "[ 1, 2 ]"; an empty list gives "[  ]" with two
                // spaces.
                var builder = "[ ";
                var first = true;
                foreach (var element in list)
                {
                    if (!first)
                    {
                        builder += ", ";
                    }
                    first = false;
                    // Each element is added through string concatenation, so a null element adds
                    // nothing.
                    builder += element;
                }
                builder += " ]";
                RenriNex.Utilities.Log.Instance.Out(builder, type, null, true);
            }

        }
    }
}
