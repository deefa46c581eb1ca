/*
 * Exposes one out-parameter value of another calculation node. Executing it runs Owner, then reads
 * Owner's cached Outputs at OutputIndex. SetNodeId also gives Owner the same name and id, and this
 * node sends nothing to the debugger itself.
 */
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeOutputValue : ScriptNodeCalculation
    {
        public ScriptNodeCalculation Owner;
        public int OutputIndex;

        public override void SetNodeId(string name, string id)
        {
            base.SetNodeId(name, id);
            Owner.NodeName = name;
            Owner.NodeId = id;
        }


        protected override object Execute(ScriptContext context)
        {
            Owner.DoExecute(context);
            return GetLastResult(context);
        }

        public override object GetLastResult(ScriptContext context)
        {
            // ScriptMethod.Invoke fills Outputs in out-parameter order, so OutputIndex 0 is the
            // owner method's first out parameter.
            return context.GetCache(Owner.Id).Outputs[OutputIndex];
        }

        public override void FillDebugInfo(ScriptContext context)
        {
        }
    }
}
