/*
 * Chooses one of several execution nodes by evaluating branch conditions in order, falling back to
 * Default. A branch with a ConditionSwitchValue matches when the condition result equals that
 * value. Otherwise a bool result is used directly and any other result is converted to bool.
 * Execute yields the node itself, then selects a node and passes it to SetupNextNode.
 * PrepareParameters makes the same choice ahead of time and stores it in the cache under NodeId,
 * where GetStepOwerNode reads it back.
 */
using System.Collections.Generic;
using System.Diagnostics;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeBranch
    {
        /// <summary>
        /// When set, the branch acts as a switch case rather than a boolean test.
        /// </summary>
        public object ConditionSwitchValue;
        public ScriptNodeCalculation Condition;
        public ScriptNodeExecute Node;
    }

    [GenerateBooster]
    public class ScriptNodeBranching : ScriptNodeExecute
    {

        public List<ScriptNodeBranch> Brаnches = new List<ScriptNodeBranch>();
        public ScriptNodeExecute Default;

        /// <summary>
        /// The first match wins, so conditions after it are not evaluated and branch order matters.
        /// With no match, Default is returned, which may be null.
        /// </summary>
        public virtual ScriptNodeExecute SelectBrunch(ScriptContext context)
        {
            for (var i = 0; i < Brаnches.Count; i++)
            {
                var branch = Brаnches[i];
                var result = branch.Condition.DoExecute(context);
                if (branch.ConditionSwitchValue != null)
                {
                    if (Utils.Equal(result, branch.ConditionSwitchValue))
                    {
                        return branch.Node;
                    }
                }
                else
                    if (result is bool)
                {
                    if ((bool)result)
                    {
                        return branch.Node;
                    }
                }
                else
                {
                    // A conversion that yields null counts as false, so a non-bool result selects
                    // the branch only when ConvertValue returns true.
                    var v = NativeScript.Instance.ConvertValue(result, typeof (bool));

                    if (v != null && ((bool)v))
                    {
                        return branch.Node;
                    }
                }
            }
            return Default;
        }

        public override void PrepareParameters(ScriptContext context)
        {
            var node = SelectBrunch(context);
            var cache = context.GetCache(NodeId);
            cache.Next = node;
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            var cache = context.GetCache(NodeId);
            return NextNodeInfo.CreateDirect(cache.Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;

            // The choice is made again here rather than read from the cache, so the conditions run
            // a second time after PrepareParameters.
            var node = SelectBrunch(context);

            if (NativeScript.Instance.Debugger.Enabled && NodeId != null)
            {
                FillDebugInfo(context);
            }

            context.SetupNextNode(node);
        }

        /// <summary>
        /// Input connector i shows the last result of branch i's condition. Branches without a
        /// condition are skipped but still take up their index.
        /// </summary>
        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
                return;
            for (var i = 0; i < Brаnches.Count; i++)
            {
                var condition = Brаnches[i].Condition;
                if (condition != null)
                {
                    var value = condition.GetLastResult(context);
                    NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, i, value);
                }
            }
        }
    }
}
