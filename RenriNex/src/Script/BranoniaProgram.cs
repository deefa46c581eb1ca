/*
 * Carries script text and breakpoints for BranoniaScript.Run, which executes ScriptText and, in
 * debug mode, registers each breakpoint.
 */
using Jint.Parser.Ast;

namespace RenriNex.Script
{
    /// <summary>
    /// Предоставляет скомпилированный сценарий
    /// </summary>
    public class BranoniaProgram
    {
        private readonly string _scriptText;
        internal string ScriptText { get { return _scriptText; } }

        /// <summary>
        /// Defaults to an empty array, so a program built from text alone reports zero breakpoints
        /// and Run's Length check skips registration.
        /// </summary>
        private BranoniaProgramBreakpoint[] _breakpoints = new BranoniaProgramBreakpoint[0];
        internal BranoniaProgramBreakpoint[] Breakpoints { get { return _breakpoints; } set { _breakpoints = value; } }

        internal BranoniaProgram(string scriptText, BranoniaProgramBreakpoint[] breakpoints)
        {
            _scriptText = scriptText;
            _breakpoints = breakpoints;
        }

        internal BranoniaProgram(string scriptText)
        {
            this._scriptText = scriptText;
        }
    }
}
