/*
 * Calls another script resource chosen at run time. PrepareParameters resolves the Url input to a
 * ResourceScript, collects the key/value parameter list and stores a RunScriptArgs in the cache
 * under NodeId. Execute then hands those args to ScriptsInvoker. With Await set, the node keeps
 * yielding itself until the call finishes; otherwise it moves on at once. When NextNodes is set,
 * the exit branch is chosen from the args' OutputIndex.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeExecuteDynamicCallScript : ScriptNodeExecute
    {
        public ScriptNodeCalculation Url;
        public ScriptNodeCalculation Parameters;
        public bool Await;

        public override void PrepareParameters(ScriptContext context)
        {
            Dictionary<string, object> callParams = new Dictionary<string, object>();
            ResourceScript resourceScript = NativeScript.Instance.ResourceScriptsMap.GetScriptResource(Url?.DoExecute(context) as string);
            if (resourceScript == null)
            {
                throw new ArgumentException($"unable find procedure {Url}");
            }
            // Parameters must evaluate to a List<object>; any other value is treated as no
            // parameters. Entries that are not CallScriptKeyValue, or whose Value is null, are
            // skipped, and a repeated Key makes Dictionary.Add throw.
            List<object> parameters = Parameters?.DoExecute(context) as  List<object>;
            if (parameters != null)
            {
                foreach (object parameterObjet in parameters)
                {
                    var parameter = parameterObjet as CallScriptKeyValue;
                    if (parameter != null && parameter.Value != null)
                    {
                        callParams.Add(parameter.Key, parameter.Value);
                    }
                }
            }
            // The args chain to the caller's RunScriptArgs and scene. ExecuteOperation and Execute
            // read them back under NodeId, so PrepareParameters must run first.
            context.GetCache(NodeId).UserData = new RunScriptArgs()
            {
                OwnerScene = context.RunScriptArgs.OwnerScene,
                ParentArgs = context.RunScriptArgs,
                Script = resourceScript,
                Parameters = callParams
            };
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        public virtual ScriptCommandState ExecuteOperation(ScriptContext context)
        {
            RunScriptArgs runScriptArgs = context.GetCache(NodeId).UserData as RunScriptArgs;
            ScriptCommandState infernalResult = ScriptsInvoker.Default.Invoke(runScriptArgs);
            // The invocation starts either way; Await only decides whether its state is returned
            // for the node to wait on.
            return Await ? infernalResult : ScriptCommandState.Empty;
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            ScriptCommandState state = ExecuteOperation(context);
            if (NativeScript.Instance.Debugger.Enabled && NodeId != null)
            {
                FillDebugInfo(context);
                while (state.IsExecuting)
                    yield return this;
            }
            else
            {
                while (state.IsExecuting)
                    yield return this;
            }    
            // ScriptNodeExit writes its ExitIndex into OutputIndex on a context's RunScriptArgs.
            // For example, OutputIndex 1 with three NextNodes continues at NextNodes[1]. If the
            // cached args are missing, no next node is set here.
            if (NextNodes != null)
            {
                RunScriptArgs runScriptArgs = context.GetCache(NodeId).UserData as RunScriptArgs;
                if (runScriptArgs != null)
                {
                    int nextIndex = runScriptArgs.OutputIndex;
                    context.SetupNextNode(NextNodes[nextIndex]);
                }
            }
            else
            {
                context.SetupNextNode(Next);
            }
        }

        public ScriptNodeExecute Next;
        public ScriptNodeExecute [] NextNodes;
    }
}
