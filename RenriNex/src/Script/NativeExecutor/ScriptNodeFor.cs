/*
 * Runs a body subgraph once for each integer between two evaluated bounds, writing the current
 * value into the Index constant so body nodes can read it. Execute first yields itself, then
 * evaluates From and To and pushes itself on the context. For each value it yields every node that
 * ExecuteLoopBody produces, and it checks the LoopState that both share for a break. At the end it
 * pops and hands control to End.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Inclusive loop: from=2 and to=5 gives 2, 3, 4, 5. With to=int.MaxValue, i overflows and the
    /// loop never ends.
    /// </summary>
    [GenerateBooster]
    public class ScriptNodeFor : ScriptNodeLoop
    {
        public ScriptNodeCalculation From;
        public ScriptNodeCalculation To;
        public ScriptNodeConstant Index;

        public override void PrepareParameters(ScriptContext context)
        {
            NativeScript.Instance.ConvertValue(From.DoExecute(context), typeof(int));
            NativeScript.Instance.ConvertValue(To.DoExecute(context), typeof(int));
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            // If there is no Body, Next points straight at End.
            SetNext(context, Body ?? End);
            yield return this;
            // The bounds are read after the first yield and converted to int. With from=5 and
            // to=2, the loop body never runs and control goes on to End.
            int from = (int)NativeScript.Instance.ConvertValue(From.DoExecute(context), typeof (int));
            int to = (int)NativeScript.Instance.ConvertValue(To.DoExecute(context), typeof (int));
            context.Push(this);
            SetNext(context, Body ?? End);
            LoopState state = new LoopState()
            {
                DoBreak = false
            };
            // Unlike ScriptNodeForLoop, the upper bound is part of the range.
            for (int i = from; i <= to; i++)
            {
                // Index is rewritten in place on each pass, so on the third pass with from=2, body
                // nodes read 4.
                Index.DynamicChanges = true;
                Index.Value = i;
                foreach (ScriptNodeExecute toExec in ExecuteLoopBody(context, state))
                {
                    yield return toExec;
                }
                // This is checked only after all of the body's nodes for this pass have been
                // yielded.
                if (state.DoBreak)
                {
                    break;
                }
            }
            SetNext(context, End);
            // Matches the Push made before the loop.
            context.Pop();
            SetNext(context, End);
            context.SetupNextNode(End);
        }
    }
}
