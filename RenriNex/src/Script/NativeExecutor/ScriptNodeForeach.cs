/*
 * Runs the loop body once for each element of the Array input, writing the current element into
 * the Item constant node before each pass. A value that is not IEnumerable, including null, gives
 * zero passes. A ScriptNodeBreak in the body stops the iteration early. As in the other loops, the
 * cached next node points at Body or End while looping and at End afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeForeach : ScriptNodeLoop
    {
        public ScriptNodeCalculation Array;
        public ScriptNodeConstant Item;

        public override void PrepareParameters(ScriptContext context)
        {
            Array.DoExecute(context);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            SetNext(context, Body ?? End);
            yield return this;
            SetNext(context, Body ?? End);
            // Array is evaluated again here. A string also counts as IEnumerable and is walked one
            // character at a time.
            IEnumerable array = Array.DoExecute(context) as IEnumerable;
            Item.DynamicChanges = true;
            context.Push(this);
            if (array != null)
            {
                LoopState state = new LoopState()
                {
                    DoBreak = false
                };
                foreach (object item in array)
                {
                    Item.Value = item;
                    foreach (ScriptNodeExecute toExec in ExecuteLoopBody(context, state))
                    {
                        yield return toExec;
                    }
                    if (state.DoBreak)
                    {
                        break;
                    }
                }
            }
            SetNext(context, End);
            context.Pop();
            SetNext(context, End);
            context.SetupNextNode(End);
        }

        /// <summary>
        /// Shows the last array value on input connector 0 and the last item on output connector 0;
        /// a node without a NodeId reports nothing.
        /// </summary>
        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
            {
                return;
            }
            if (Array != null)
            {
                NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, 0, Array.GetLastResult(context));
            }
            if (Item != null)
            {
                NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, Item.GetLastResult(context));
            }
        }
    }
}
