/*
 * Calculation node that runs a script text in the Riser's script engine. Each input node is
 * evaluated and bound to the engine under its name. The text is compiled into Program on the first
 * run and reused after that. The run's result is stored in this node's cache under Id. An
 * exception during the run is logged with the script text, plus the line and column for Jint
 * parser errors, and the result is then null.
 */
using System;
using System.Diagnostics;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
    public class ScriptNodeCalcJS : ScriptNodeCalculation
    {
        /// <summary>
        /// Paired by index with ParametersValues, so both arrays need the same length.
        /// </summary>
        public string[] ParametersNames;
        public ScriptNodeCalculation[] ParametersValues;
        public string ScriptText;
        public int[] Bookmarks;
        protected BranoniaProgram Program;

        protected override object Execute(ScriptContext context)
        {
            var cache = context.GetCache(Id);
            // Values are bound again on every execution and before the run, so the script sees the
            // current inputs.
            for (var i = 0; i < ParametersNames.Length; i++)
            {
                var value = ParametersValues[i].DoExecute(context);
                NativeScript.Instance.Riser.ScriptEngine.SetObject(ParametersNames[i], value);
            }
            var scriptEngine = NativeScript.Instance.Riser.ScriptEngine;
            // Compiled only once, so changing ScriptText after the first run has no effect.
            if (Program == null)
                Program = scriptEngine.Compile(ScriptText);
            object result = null;
            try
            {
                result = scriptEngine.Run(Program);
            }
            catch (Exception e)
            {
                var parserException = e as Jint.Parser.ParserException;
                var mes = "Script: \n\r" + Program.ScriptText + "\n\rfalled with exception:\n\r" + e.Message;
                if (parserException != null)
                {
                    mes += $" at line {parserException.LineNumber} position {parserException.Column}";
                }
            Log.Instance.Error(mes, e.StackTrace, "package://" + context.SceneName + "/" + context.EventName + "/" + 
                NodeId, false);
            }
            // Stored even when it is null after a failure, so GetLastResult then reports null.
            return cache.Result = result;
        }
        public override object GetLastResult(ScriptContext context)
        {
            return context.GetCache(Id).Result;
        }

        /// <summary>
        /// Input connectors follow parameter position, and output 0 carries the script result.
        /// </summary>
        public override void FillDebugInfo(ScriptContext context)
        {
            for (var i = 0; i < ParametersNames.Length; i++)
            {
                var value = ParametersValues[i].GetLastResult(context);
                NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, i, value);
            }
            NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, GetLastResult(context));
        }

    }
}
