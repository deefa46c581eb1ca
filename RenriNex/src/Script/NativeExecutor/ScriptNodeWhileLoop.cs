/*
 * Repeats the loop body while Condition, converted to bool, is true, checking it before every
 * pass. Unlike the for and foreach nodes, it yields no step for itself. A condition that is false
 * at the start therefore produces no steps and goes straight to End.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeWhileLoop : ScriptNodeLoop
    {
        public ScriptNodeCalculation Condition;

        public override void PrepareParameters(ScriptContext context)
        {
            // The condition is evaluated here only to convert it; the value is discarded.
            NativeScript.Instance.ConvertValue(Condition.DoExecute(context), typeof(bool));
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            SetNext(context, Body ?? End);
            context.Push(this);
            SetNext(context, Body ?? End);
            LoopState state = new LoopState()
            {
                DoBreak = false
            };
            while (true)
            {
                Condition.DynamicChanges = true;
                if (!(bool)NativeScript.Instance.ConvertValue(Condition.DoExecute(context), typeof(bool)))
                {
                    break;
                }
                foreach (ScriptNodeExecute toExec in ExecuteLoopBody(context, state))
                {
                    yield return toExec;
                }
                // A ScriptNodeBreak in the body ends the loop even while the condition is still
                // true.
                if (state.DoBreak)
                {
                    break;
                }
            }
            SetNext(context, End);
            context.Pop();
            SetNext(context, End);
            context.SetupNextNode(End);
        }
    }
}
