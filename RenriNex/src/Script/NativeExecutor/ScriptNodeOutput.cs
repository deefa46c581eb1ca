/*
 * An execution node that evaluates its Result calculation, stores the value as a named output
 * parameter on the context, and then hands control to Next.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeOutput : ScriptNodeExecute
    {
        public ScriptNodeCalculation Result;
        public string Name;
        public ScriptNodeExecute Next;

        public override void PrepareParameters(ScriptContext context)
		{

		}

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            // It yields itself first, so storing the output and moving to Next run only when the
            // enumeration resumes past this step.
            yield return this;
            context.SetOutputParameter(Name, Result.DoExecute(context));
            context.SetupNextNode(Next);
        }
    }
}
