/*
 * Shared base for loop nodes. Subclasses keep the step-over target in the node's cache through
 * SetNext and run one pass of Body through ExecuteLoopBody. ExecuteLoopBody reports a
 * ScriptNodeBreak back to them through the LoopState they pass in.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    public class LoopState
    {
        public bool DoBreak;
    }

    public abstract class ScriptNodeLoop : ScriptNodeExecute
    {
        public ScriptNodeExecute End;
        public ScriptNodeExecute Body;

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            // Stepping over a loop follows whatever SetNext last stored, rather than a fixed
            // field.
            return NextNodeInfo.CreateCache(context.GetCache(NodeId));
        }

        protected void SetNext(ScriptContext context, ScriptNodeExecute node)
        {
            context.GetCache(NodeId).Next = node;
        }

        public IEnumerable<ScriptNodeExecute> ExecuteLoopBody(ScriptContext context, LoopState state)
        {
            // DoBreak is cleared at the start of each pass, so the caller must check it after a
            // pass and before the next one.
            state.DoBreak = false;
            if (NativeScript.Instance.Debugger.Enabled && NodeId != null)
            {
                FillDebugInfo(context);
            }
            if (Body != null)
            {
                context.ResetLoop();
                SetNext(context, Body ?? End);
                foreach (ScriptNodeExecute toExec in ScriptMachine.ExecuteScriptNode(Body, context))
                {
                    yield return toExec;
                    // The break step is yielded first; then the pass ends, leaving DoBreak true
                    // for the caller.
                    if (toExec is ScriptNodeBreak)
                    {
                        state.DoBreak = true;
                        break;
                    }
                }
            }
        }
    }
}
