/*
 * Declares an object that holds script text and an int array of breakpoints.
 */
namespace RenriNex.Script
{
    public interface IScriptText
    {
        string ScriptText { get; set; }

        int[] Breakpoints { get; set; }
    }
}
