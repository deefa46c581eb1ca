/*
 * Runs its body to completion within a single advance of its own enumerator. Every step the body
 * produces is consumed here and none is yielded outward, so the outer machine sees no steps from
 * the body. The node then continues at End.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeLockAsyncMode : ScriptNodeLoop
    {
        public override void PrepareParameters(ScriptContext context)
        {}

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            SetNext(context, Body ?? End);
            SetNext(context, Body ?? End);
            context.Push(this);
            LoopState state = new LoopState()
            {
                DoBreak = false
            };
            // Drains the body; a ScriptNodeBreak still ends it early.
            foreach (ScriptNodeExecute toExec in ExecuteLoopBody(context, state))
            {}
            SetNext(context, End);
            context.Pop();
            SetNext(context, End);
            context.SetupNextNode(End);
            yield break;
        }

        public override void FillDebugInfo(ScriptContext context)
        {}
    }
}
