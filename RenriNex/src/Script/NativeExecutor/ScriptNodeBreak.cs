/*
 * Execution node that yields itself once and ends without calling SetupNextNode. For step-over it
 * reports the End node of the context's current for-stack entry, or null when there is none.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeBreak : ScriptNodeExecute
    {

        public override void PrepareParameters(ScriptContext context)
        {
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            var st = context.GetForStack();
            return NextNodeInfo.CreateDirect(st?.End);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
        }
    }
}
