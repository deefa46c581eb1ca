/*
 * Calculation node that returns the context's Sender. The value is kept in a field, not the
 * context cache, so GetLastResult reflects the most recent execution from any context until Reset
 * clears it.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeValueSource : ScriptNodeCalculation, IReset
    {
        [BranoniaLink]
        public IValue Value;
        object _result = null;
        protected override object Execute(ScriptContext context)
        {
	        return _result = context.Sender;
        }

        public override object GetLastResult(ScriptContext context)
        {
            return _result;
        }
        public void Reset()
        {
            _result = null;
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            
        }
    }
}
