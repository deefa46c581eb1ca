/*
 * Runs a block of JavaScript text on the shared script engine held by NativeScript.Instance.Riser.
 * Each named parameter is evaluated and set as an engine global, and the text is compiled once and
 * kept on the node. The engine then declares asyncResult, runs the program and reads asyncResult
 * back. If the script leaves a ScriptCommandState in asyncResult, the node yields itself until
 * that state stops executing.
 */
using System;
using System.Collections.Generic;
using Jint.Parser;
using RenriNex.Core;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeExecuteJS : ScriptNodeExecute
    {
        public string [] ParametersNames;
        public ScriptNodeCalculation[] ParametersValues;
        public string ScriptText;
        public int[] Bookmarks;
        protected BranoniaProgram Program;
        public ScriptNodeExecute Next;
        public bool Await;

        public override void PrepareParameters(ScriptContext context)
        {
            // Parameter values are evaluated here and again in Execute; only the Execute results
            // are passed to the engine.
            for (int i = 0; i < ParametersValues.Length; i++)
            {
                ParametersValues[i].DoExecute(context);
            }
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            // ParametersNames and ParametersValues are paired by index, so ParametersValues needs
            // at least as many entries as ParametersNames.
            for (int i = 0; i < ParametersNames.Length; i++)
            {
                NativeScript.Instance.Riser.ScriptEngine.SetObject(ParametersNames[i], ParametersValues[i].DoExecute(context));
            }
            BranoniaScript script = NativeScript.Instance.Riser.ScriptEngine;
            if (Program == null)
            {
                Program = script.Compile(ScriptText);
            }
            ScriptCommandState regronScript = null;
            try
            {
                // Resetting asyncResult to undefined before each run keeps a value left by an
                // earlier script from being taken as this run's wait state.
                script.Run(DeclareAsyncResult);
                script.Run(Program);
                regronScript = script.Run(ReturnAsyncResult) as ScriptCommandState;
            }
            catch (Exception e)
            {
                ParserException parserException = e as ParserException;
                string message = "Script: \n\r"+Program.ScriptText+ "\n\rfalled with exception:\n\r" + e.Message;
                if (parserException != null)
                {
                    message += " at line " + parserException.LineNumber + " position " + parserException.Column;
                }
                Log.Instance.Error(message, e.StackTrace, "package://" + context.SceneName + "/" + context.EventName + "/" + NodeId, false);
            }
            if (regronScript != null)
            {
                while (regronScript.IsExecuting)
                {
                    yield return this;
                }
            }
            context.SetupNextNode(Next);
        }
        public static BranoniaProgram DeclareAsyncResult = new BranoniaProgram("var asyncResult = undefined;");
        public static BranoniaProgram ReturnAsyncResult = new BranoniaProgram("asyncResult;");
    }
}
