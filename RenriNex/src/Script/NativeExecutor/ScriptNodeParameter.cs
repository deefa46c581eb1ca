/*
 * Produces the value of one call parameter, in a way chosen by the context's ParametersMode. In Id
 * mode it returns the value pushed under this node's Id, as
 * ScriptNodeExecuteProcedure.PrepareParameters pushes values by id. In the other mode it looks up
 * ParameterName, falls back to evaluating DefaultValue, and stores the result in this node's
 * cache. GetLastResult follows the same split, and FillDebugInfo reports both the default value
 * and the current value.
 */
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Reads a call parameter either by position (by its Id) or by name, falling back to
    /// DefaultValue.
    /// </summary>
    [GenerateBooster]
    public class ScriptNodeParameter : ScriptNodeCalculation
    {
        public string ParameterName;
        public ScriptNodeCalculation Source;
        public ScriptNodeCalculation DefaultValue;

        protected override object Execute(ScriptContext context)
        {
            if (context.ParametersMode == ScriptParametersMode.Id)
            {
                // ByOrder values are not stored in the cache; GetLastResult reads them again from
                // the context.
                return context.GetParameter(Id);
            }
            else
            {
                ScriptCache cache = context.GetCache(Id);
                // A name that is present but holds null is returned as null and does not fall back
                // to the default.
                if (context.Parameters.ContainsKey(ParameterName))
                {
                    cache.Result = context.Parameters[ParameterName];
                }
                else
                {
                    // The default is evaluated again on every call in which the name is missing.
                    cache.Result = DefaultValue.DoExecute(context);
                }
                return cache.Result;
            }
        }

        public override object GetLastResult(ScriptContext context)
        {
            if (context.ParametersMode == ScriptParametersMode.Id)
            {
                return context.GetParameter(Id);
            }
            else
            {
                // This returns whatever the last Execute stored, without looking up the name
                // again.
                return context.GetCache(Id).Result;
            }
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, 0, DefaultValue.GetLastResult(context));
            NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, GetLastResult(context));
        }
    }
}
