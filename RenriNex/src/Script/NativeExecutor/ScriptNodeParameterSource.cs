/*
 * A calculation node that reads a value produced by an earlier call node, which it finds in the
 * context cache by CallScriptNodeId.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeParameterSource : ScriptNodeCalculation
    {
        [BranoniaPropertyIgnore]
        public int Index = -1;
        public string CallScriptNodeId;
        public string ParameterName;

        protected override object Execute(ScriptContext context)
        {
            return GetLastResult(context);
        }

        /// <summary>
        /// If the cached call carries RunScriptArgs, the value is the named out parameter.
        /// Otherwise Index picks an entry from Outputs; -1, missing Outputs or an index past the
        /// end give null, so with two outputs, Index 2 returns null.
        /// </summary>
        public override object GetLastResult(ScriptContext context)
        {
            var call = context.GetCache(CallScriptNodeId);
            var args = call.UserData as RunScriptArgs;
            if (args == null)
            {
                if (Index >= 0 && Index < call.Outputs?.Length)
                {
                    return call.Outputs[Index];
                }
                return null;
            }

            return args.GetOutParameter(ParameterName);
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            // Reports the same value to the debugger as output slot 0.
            NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, GetLastResult(context));
        }
    }
}
