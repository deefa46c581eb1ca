/*
 * Jump support for script graphs. ScriptNodeLabel is a pass-through target. ScriptNodeGoto
 * resolves a label name against context.Labels, which the procedure and rise nodes fill from the
 * current graph build, and continues there. ScriptNodeExit records its ExitIndex as the running
 * script's output index, then runs the base execution.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeLabel : ScriptNodeExecute
    {
        public ScriptNodeExecute Next;
        public string LabelName;

        public override void PrepareParameters(ScriptContext context)
        {}

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        /// <summary>
        /// Yields one step for the label itself, then continues at Next.
        /// </summary>
        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            context.SetupNextNode(Next);
        }
    }

    [GenerateBooster]
    public class ScriptNodeExit : ScriptNodeExecute
    {
        public int ExitIndex;

        public override void PrepareParameters(ScriptContext context)
        {}

        /// <summary>
        /// Null means there is no node to step over to.
        /// </summary>
        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return null;
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            context.RunScriptArgs.OutputIndex = ExitIndex;
            return base.Execute(context);
        }
    }

    [GenerateBooster]
    public class ScriptNodeGoto : ScriptNodeExecute
    {
        public string LabelName;
        public ScriptNodeCalculation LabelNameSource;

        /// <summary>
        /// Used for stepping. Unlike Execute, a missing or unknown label gives null here instead of
        /// throwing.
        /// </summary>
        public ScriptNodeExecute GetNextNode(ScriptContext context)
        {
            if (LabelName == null)
            {
                return null;
            }
            if (!context.Labels.ContainsKey(LabelName))
            {
                return null;
            }
            return context.Labels[LabelName];
        }

        public override void PrepareParameters(ScriptContext context)
        {
            // A wired source overwrites LabelName on the node, so the last computed name is also
            // what the debugger shows.
            if (LabelNameSource != null)
            {
                string newLabelName = LabelNameSource.DoExecute(context)?.ToString();
                LabelName = newLabelName;
            }
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(GetNextNode(context));
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            // These checks run when the enumerator is first advanced, before the step for this
            // node is yielded, so a bad label fails without a step being shown.
            if (LabelName == null)
            {
                throw new System.ArgumentException($"unable find label: null");
            }
            if (!context.Labels.ContainsKey(LabelName))
            {
                throw new System.ArgumentException($"unable find label: {LabelName}");
            }
            ScriptNodeLabel next = context.Labels[LabelName];
            yield return this;
            context.SetupNextNode(next);
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, 0, LabelName);
        }
    }
}
