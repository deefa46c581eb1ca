/*
 * Delegate for a command with no parameters whose only result is a ScriptCommandState.
 */
using RenriNex.Script;

namespace RenriNex.Objects {
    public delegate ScriptCommandState AsyncCommand();
}
