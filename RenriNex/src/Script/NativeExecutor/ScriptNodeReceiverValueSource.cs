/*
 * Calculation node that returns the context's Receiver. The value is held in a field rather than
 * the per-context cache, and GetLastResult keeps returning it until Reset sets it to null.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.Script.NativeExecutor
{
	public class ScriptNodeReceiverValueSource : ScriptNodeCalculation, IReset
	{
		[BranoniaLink]
		public IValue Value;
		object _result = null;
		protected override object Execute(ScriptContext context)
		{
			return _result = context.Receiver;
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
