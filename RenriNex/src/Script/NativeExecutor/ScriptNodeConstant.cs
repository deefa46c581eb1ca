/*
 * Calculation node that returns a fixed Value without touching the context or its cache.
 * GetLastResult and the debugger output report the same Value, and ToString shows <null> when it
 * is null.
 */
using System.Diagnostics;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeConstant : ScriptNodeCalculation
    {
        [BranoniaLink]
        public object Value;
        protected override object Execute(ScriptContext context)
        {
            return Value;
        }

        public override object GetLastResult(ScriptContext context)
        {
            return Value;
        }

        public override string ToString()
        {
            return Value != null ? Value.ToString() : "<null>";
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, Value);
        }
    }
}
