/*
 * Ends the current run with a value. After its step is yielded, Result is evaluated into
 * context.Result and the next node is cleared, so execution stops here.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeReturn : ScriptNodeExecute
    {
        public ScriptNodeCalculation Result;

        public override void PrepareParameters(ScriptContext context)
        {
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            // No node follows a return, so stepping over it leads nowhere.
            return NextNodeInfo.CreateDirect(null);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            context.Result = Result.DoExecute(context);
            context.SetupNextNode(null);
        }
    }
}
