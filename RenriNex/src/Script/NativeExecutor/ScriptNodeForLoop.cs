/*
 * Counts an integer index from From up to, but not including, To, running the loop body once per
 * value. For example, From 0 and To 3 sets Index to 0, 1 and 2; if From is not below To, the body
 * never runs. A ScriptNodeBreak in the body ends the loop early.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeForLoop : ScriptNodeLoop
    {
        public ScriptNodeCalculation From;
        public ScriptNodeCalculation To;
        public ScriptNodeConstant Index;

        public override void PrepareParameters(ScriptContext context)
        {
            // Converted values are discarded here; Execute evaluates both inputs again after its
            // first yield.
            NativeScript.Instance.ConvertValue(From.DoExecute(context), typeof(int));
            NativeScript.Instance.ConvertValue(To.DoExecute(context), typeof(int));
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            // GetStepOwerNode reads this cached next node. It points at Body, or at End when there
            // is no body, while the loop runs, and at End afterwards.
            SetNext(context, Body ?? End);
            yield return this;
            int from = (int)NativeScript.Instance.ConvertValue(From.DoExecute(context), typeof(int));
            int to = (int)NativeScript.Instance.ConvertValue(To.DoExecute(context), typeof(int));
            context.Push(this);
            SetNext(context, Body ?? End);
            LoopState state = new LoopState()
            {
                DoBreak = false
            };
            for (int i = from; i < to; i++)
            {
                // Index is a constant node whose Value is overwritten on each pass before the body
                // runs.
                Index.DynamicChanges = true;
                Index.Value = i;
                foreach (ScriptNodeExecute toExec in ExecuteLoopBody(context, state))
                {
                    yield return toExec;
                }
                if (state.DoBreak)
                {
                    break;
                }
            }
            SetNext(context, End);
            context.Pop();
            SetNext(context, End);
            context.SetupNextNode(End);
        }
    }
}
