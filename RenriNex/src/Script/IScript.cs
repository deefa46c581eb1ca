/*
 * Declares an object that carries a settable ScriptMachine reference.
 */
namespace RenriNex.Script
{
    public interface IScript
    {
        ScriptMachine Script { get; set; }
    }
}
