/*
 * Execution node that calls another script resource by Url. PrepareParameters must run first: it
 * finds the script, evaluates the named parameter nodes, points any OutputNodes at this node and
 * stores a RunScriptArgs in the cache's UserData. Execute reads those args back through
 * ExecuteOperation, which starts the call with ScriptsInvoker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using RenriNex.Core;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeExecuteCallScript : ScriptNodeExecute
    {
        public string Url;
        /// <summary>
        /// Entries whose node is null are skipped, so those names are absent from the called
        /// script's dictionary rather than passed as null.
        /// </summary>
        public Dictionary<string, ScriptNodeCalculation> Parameters;
        public bool Await;
        public ScriptNodeExecute Next;
        public ScriptNodeExecute[] NextNodes;
        public ScriptNodeParameterSource[] OutputNodes;

        public override void PrepareParameters(ScriptContext context)
        {
            var p = new Dictionary<string, object>();
            var script = NativeScript.Instance.ResourceScriptsMap.GetScriptResource(Url);
            if (script == null)
            {
                // Thrown before any parameter node is evaluated.
                throw new ArgumentException($"unable find procedure {Url}");
            }
            foreach (var pr in Parameters)
            {
                if (pr.Value != null)
                {
                    p.Add(pr.Key, pr.Value?.DoExecute(context));
                }
            }
            if (OutputNodes != null)
                foreach (var on in OutputNodes)
                {
                    // Every output source node gets this NodeId and Index -1 each time the call is
                    // prepared.
                    on.CallScriptNodeId = NodeId;
                    on.Index = -1;

                }
            // ParentArgs links the nested call to the caller's args, and the owner scene is
            // inherited from the caller.
            var args = new RunScriptArgs()
            {
                OwnerScene = context.RunScriptArgs.OwnerScene,
                ParentArgs = context.RunScriptArgs,
                Script = script,
                Parameters = p
            };
            context.GetCache(NodeId).UserData = args;
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        public virtual ScriptCommandState ExecuteOperation(ScriptContext context)
        {
            // The args come from this node's cache under NodeId, as stored by PrepareParameters
            // for the same context.
            var args = context.GetCache(NodeId).UserData as RunScriptArgs;
            var result = ScriptsInvoker.Default.Invoke(args);

            // Without Await, and with no NextNodes to pick from, the sub-script still runs, but
            // Empty is returned so the caller continues right away.
            if (!Await && NextNodes == null)
                return ScriptCommandState.Empty;
            return result;
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
                return;
            // Connector numbering follows dictionary enumeration order and includes entries whose
            // node is null, unlike PrepareParameters.
            var i = 0;
            foreach (var p in Parameters)
            {
                NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, i, p.Value?.GetLastResult(context));
                i++;
            }
        }

        /// <summary>
        /// While an awaited sub-script, or one whose output picks among NextNodes, is still executing,
        /// this node keeps yielding itself every step. After that, with NextNodes set, the sub-script's OutputIndex picks the next node;
        /// otherwise Next is used.
        /// </summary>
        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            var state = ExecuteOperation(context);
            if (NativeScript.Instance.Debugger.Enabled && NodeId != null)
            {
                FillDebugInfo(context);
            }
            while (state.IsExecuting)
                yield return this;
            // Example: an OutputIndex of 1 selects NextNodes[1]. If UserData is not a
            // RunScriptArgs, no next node is set at all.
            if (NextNodes != null)
            {
                var cache = context.GetCache(NodeId).UserData as RunScriptArgs;
                if (cache != null)
                {
                    var index = cache.OutputIndex;
                    context.SetupNextNode(NextNodes[index]);
                }
            }  
            else
                context.SetupNextNode(Next);

        }
    }

    [GenerateBooster]
    public class CallScriptKeyValue
    {
        public string Key;
        public string Value;
    }

}
