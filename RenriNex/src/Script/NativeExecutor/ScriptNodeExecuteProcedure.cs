/*
 * Calls a procedure graph as a nested sub-run of the current context. PrepareParameters pushes one
 * value per parameter id onto the context, falling back to the callee's declared default when no
 * value node is wired. Execute swaps in the procedure's scene context and fresh label, shortcut
 * and result dictionaries, then pushes itself. It drives the callee's entry point step by step
 * through ScriptMachine and gathers the named output parameters into the node's cache. Finally it
 * restores everything it replaced, in reverse order.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeExecuteProcedure : ScriptNodeExecute
    {
        /// <summary>
        /// ParametersNames, ParametersIds and ParametersValues are parallel arrays indexed
        /// together; a null entry in ParametersValues means the callee's default is used.
        /// </summary>
        public string[] ParametersNames;
        public string[] ParametersIds;
        public ScriptNodeCalculation[] ParametersValues;
        public ScriptNodeParameterSource [] OutputParameters;
        private SceneContext _sceneContext;
        public SceneContext SceneContext
        {
            get { return _sceneContext;}
            set { _sceneContext = value;}
        }
        public GraphsModels.GraphSchemaBuild GraphSchemaBuild;
        public string Url;
        public ScriptNodeExecute Next;
        public bool Await;

        public override void PrepareParameters(ScriptContext context)
        {
            // The registered machine is needed only for defaults, so a null machine is an error
            // only when some value is missing.
            ScriptMachine machine = NativeScript.Instance.GetScript(Url);
            for (int i = 0; i < ParametersValues.Length; i++)
            {
                ScriptNodeCalculation parameter = ParametersValues[i];
                // For the default, the callee's input node with this name must have a first output
                // that is a ScriptNodeParameter with a DefaultValue; every other case throws. For
                // example, with names {a, b} and values {nodeA, null}, a is pushed from nodeA and
                // b from b's default.
                if (parameter == null)
                {
                    /// setup default values
                    if (machine == null)
                    {
                        throw new ArgumentException($"script {Url} not found for parameter {ParametersNames[i]}");
                    }
                    var parameterNode = machine.GraphSchema.FindInputNodeByName(ParametersNames[i]);
                    if (parameterNode == null)
                    {
                        throw new ArgumentException($"parameter {ParametersNames[i]} not found in {machine.GraphSchema.Name}");
                    }
                    if (parameterNode.OutputScriptNodes.Length < 1)
                    {
                        throw new ArgumentException($"no default value for parameter {ParametersNames[i]} in {machine.GraphSchema.Name}");
                    }
                    ScriptNodeCalculation defaultValue = parameterNode.GetOutputScriptNode(0) as ScriptNodeCalculation;
                    if (defaultValue == null)
                    {
                        throw new ArgumentException($"no default value for parameter {ParametersNames[i]} in {machine.GraphSchema.Name}");
                    }
                    parameter = defaultValue;
                    ScriptNodeParameter parameterCalc = parameter as ScriptNodeParameter;
                    if (parameterCalc?.DefaultValue != null)
                    {
                        // The default is evaluated against the caller's context, like a wired
                        // value.
                        context.PushParameter(ParametersIds[i], parameterCalc.DefaultValue.DoExecute(context));
                    }
                    else
                    {
                        throw new ArgumentException($"no default value for parameter {ParametersNames[i]} in {machine.GraphSchema.Name}");
                    }
                }
                else
                {
                    context.PushParameter(ParametersIds[i], parameter.DoExecute(context));
                }
            }
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            // The embedded GraphSchemaBuild's entry point wins, matching its labels and shortcuts.
            // The registered script's build is used only when the embedded build is missing.
            ScriptNodeExecute entryPoint = GraphSchemaBuild?.EntryPoint ?? NativeScript.Instance.GetScript(Url)?.FullBuild?.EntryPoint;
            if (entryPoint != null)
            {
                // prevContext is captured before any change, so the caller's scene is restored at
                // the end.
                SceneContext prevContext = context.SceneContext;
                // None keeps the caller's scene context. The Riser is still given SceneContext
                // as-is.
                if (SceneContext != SceneContext.None)
                {
                    context.SceneContext = SceneContext;
                }
                NativeScript.Instance.Riser.SetSceneContext(SceneContext);
                context.Push(this);
                /// setup for bookmarks
                Dictionary<string, ScriptNodeLabel> prevLabels = context.Labels;
                Dictionary<string, ScriptNodeCalculation> prevShortcuts = context.Shortcuts;
                Dictionary<string, object> prevOutParams = context.Results;
                // Fresh dictionaries keep the callee's labels, shortcuts and results apart from
                // the caller's, which are put back after the run.
                context.Labels = new Dictionary<string, ScriptNodeLabel>();
                context.Shortcuts = new Dictionary<string, ScriptNodeCalculation>();
                context.Results = new Dictionary<string, object>();
                if (GraphSchemaBuild?.Labels != null)
                {
                    foreach (KeyValuePair<string, ScriptNodeLabel> label in GraphSchemaBuild.Labels)
                    {
                        context.Labels.Add(label.Key, label.Value);
                    }
                }
                if (GraphSchemaBuild?.Shortcuts != null)
                {
                    foreach (KeyValuePair<string, ScriptNodeCalculation> shortcut in GraphSchemaBuild.Shortcuts)
                    {
                        context.Shortcuts.Add(shortcut.Key, shortcut.Value);
                    }
                }
                // Each step of the callee is passed on to this node's caller; a null step ends the
                // nested run early.
                foreach (ScriptNodeExecute toExec in ScriptMachine.ExecuteScriptNode(entryPoint, context))
                {
                    if (toExec == null)
                        break;
                    yield return toExec;
                }
                /// fill output data
                object[] outputParams = null;
                // Outputs are read before the caller's Results is put back. Each slot keeps its
                // output's position, and each source node is stamped with its index i and this
                // node's Id. A null source leaves a null slot.
                if (OutputParameters != null)
                {
                    outputParams = new object[OutputParameters.Length];
                    for (int i = 0; i < OutputParameters.Length; i++)
                    {
                        ScriptNodeParameterSource source = OutputParameters[i];
                        if (source != null)
                        {
                            object result = context.GetOutputParameter(source.ParameterName);
                            source.Index = i;
                            source.CallScriptNodeId = Id;
                            outputParams[i] = result;
                        }
                    }
                }
                context.Labels = prevLabels;
                context.Shortcuts = prevShortcuts;
                context.Results = prevOutParams;
                context.Pop();
                // Without an Id, the outputs are gathered but not stored.
                if (Id != null)
                {
                    ScriptCache cache = context.GetCache(Id);
                    cache.Outputs = outputParams;
                }
                NativeScript.Instance.Riser.SetSceneContext(prevContext);
                context.SceneContext = prevContext;
            }
            // When no entry point is found, the call is skipped and execution continues at Next.
            context.SetupNextNode(Next);
        }
    }
}
