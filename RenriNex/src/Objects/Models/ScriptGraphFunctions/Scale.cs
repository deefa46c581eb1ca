/*
 * An empty class marked for generated reflection, with no members.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    public class Scale
    {
    }
}
