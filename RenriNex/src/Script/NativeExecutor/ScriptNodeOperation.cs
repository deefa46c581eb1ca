/*
 * Runs a bound ScriptMethod as one executable step and picks the next node. After its first yield,
 * the node clears its cache, invokes the method and logs calls that take more than 5 ms of
 * TickCount. It then yields itself while the returned state is still executing. A Task result can
 * also choose a branch.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
    using System.Threading.Tasks;

    [GenerateBooster]
    public class ScriptNodeOperation : ScriptNodeExecute
    {
        public ScriptNodeExecute Next;
        public ScriptNodeExecute[] Branches;
        public bool Await;
        public ScriptMethod ScriptMethod;

        public virtual ScriptCommandState ExecuteOperation(ScriptContext context)
        {
            // Clearing first drops values left from an earlier run of this node.
            context.GetCache(Id).Clear();
            object executeResult = this.ScriptMethod.Invoke(context, this);
            // A Task is always wrapped and waited on, whatever Await says. Any other result is
            // waited on only when Await is set and the result is a ScriptCommandState; otherwise
            // Empty is used.
            if (executeResult is Task)
            {
                return new ScriptCommandTaskState(executeResult as Task);
            }
            return (executeResult != null && Await) ? (executeResult as ScriptCommandState) : ScriptCommandState.Empty;
        }

        public override void PrepareParameters(ScriptContext context)
        {
            this.ScriptMethod.PrepareParameters(context, this);
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            int time = System.Environment.TickCount;
            ScriptCommandState state = ExecuteOperation(context);
            int opertime = System.Environment.TickCount - time;
            if (opertime > 5)
            { 
                RenriNex.Utilities.Log.Instance.Message("NodeName:"+this.NodeName+"; NodeTimeID:"+this.NodeId+"; NodeTime:"+opertime);
            }
            if (NativeScript.Instance.Debugger.Enabled && NodeId != null)
            {
                FillDebugInfo(context);
                while (state.IsExecuting)
                    yield return this;
            }
            else
            {
                while (state.IsExecuting)
                    yield return this;
            }
            ScriptNodeExecute nextNode = Next;
            // When the wrapped task carries an int result, that value selects from Branches. If it
            // is not below Branches.Length, or Branches is null, Next is used. For example, result
            // 1 with three branches continues at Branches[1], and result 3 falls back to Next.
            if (HasResult<int>(state))
            {
                int branch = GetResult<int>(state);
                if (branch < Branches?.Length)
                {
                    nextNode = Branches[branch];
                }
            }
            context.SetupNextNode(nextNode);
        }

        private bool HasResult<T>(ScriptCommandState state)
        {
            // True only for a task state whose task has a result of type T.
            return (state as ScriptCommandTaskState)?.GetTask<T>() != null;
        }

        private T GetResult<T>(ScriptCommandState state)
        {
            ScriptCommandTaskState st = state as ScriptCommandTaskState;
            return st != null ? st.GetTask<T>().Result : default(T);
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
            {
                return;
            }
            // Shows each method parameter's last value on the input connector with the same index.
            for (int i = 0; i < this.ScriptMethod.Parameters.Count; i++)
            {
                NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, i, this.ScriptMethod.Parameters[i].GetLastResult(context));
            }
        }
    }
}
