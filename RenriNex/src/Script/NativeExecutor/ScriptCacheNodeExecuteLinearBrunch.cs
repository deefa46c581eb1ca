/*
 * Runs a cached list of script nodes in order, then continues into Next, yielding every value they
 * produce as one sequence.
 */
using System.Collections;
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor
{
    public class ScriptCacheNodeExecuteLinearBrunch : ScriptNodeExecute
    {
        public ScriptNodeExecute Next;

        public List<ScriptNodeExecute> ExecuteList = new List<ScriptNodeExecute>();

        public ScriptCacheNodeExecuteLinearBrunch()
        { 
        }

        public override void PrepareParameters(ScriptContext context)
        { 
            // Nothing to do here.
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            // The step-over target is Next itself, not the first node in ExecuteList.
            return NextNodeInfo.CreateDirect(Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            foreach (ScriptNodeExecute node in ExecuteList)
                foreach (var value in node.DoExecute(context))
                    yield return value;

            // A null Next ends the sequence once the listed nodes are done.
            if (Next == null)
                yield break;

            foreach (var value in Next.DoExecute(context))
                yield return value;
        }
    }
}
