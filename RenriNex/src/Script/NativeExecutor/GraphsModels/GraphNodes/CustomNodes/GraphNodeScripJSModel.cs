/*
 * Editor graph node that builds into a ScriptNodeExecuteJS, which carries the script text, its
 * breakpoint lines and a variable list of parameters. Parameters and ParametersCount resize and
 * name the Inputs connectors, unlike the rise node without retyping them. OnCreateScriptNode
 * requires every parameter input to be connected, since there is no constant fallback. The built
 * node always has Await false. Through INamed the execution input is labelled with the script
 * text.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    [BranoniaDisplayName("ExecuteJS")]
    [BranoniaCategory("Script category")]
    [GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("ExecuteJS description")]
    public class GraphNodeScripJSModel : GraphNodeExecutoinModel, IScriptText, INamed
    {
        int _parametersCount = 0;
        string _scriptText = null;

        /// <summary>
        /// Returns the node itself, so the script editor reads and writes ScriptText through the
        /// IScriptText interface.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaTypeEditor("JSScriptText")]
        public IScriptText JSScript { get { return this; } }

        /// <summary>
        /// Starts empty rather than null, so Breakpoints is never null until it is assigned.
        /// </summary>
        int[] _linesBookmarks = new int[0];

        /// <summary>
        /// Both constructors set up the same single execution input and output and differ only in
        /// position.
        /// </summary>
        public GraphNodeScripJSModel()
            : base("Script.ExecuteJS", new Vector(-10000, -10000))
        {
            ExecutionInputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionInput() };
            ExecutionInputs[0].NameSources = new INamed[] { this };
            ExecutionOutputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionOutput() };
        }

        public GraphNodeScripJSModel(Vector position)
            : base("Script.ExecuteJS", position)
        {
            ExecutionInputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionInput() };
            ExecutionInputs[0].NameSources = new INamed[] { this };
            ExecutionOutputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionOutput() };
        }

        [BranoniaBrowsable(true)]
        public String[] Parameters
        {
            set
            {
                if (value == null) { ParametersCount = 0; return; }
                // Resizing comes first, so Inputs.Length equals value.Length before the loop reads
                // value[i].
                ParametersCount = value.Length;
                for (int i = 0; i < Inputs.Length; i++)
                {
                    Inputs[i].LocalName = value[i];
                }
            }
            get
            {
                if (Inputs == null)
                    return new string[0];
                return Inputs.Select(inp => inp.Name).ToArray();
            }
        }

        [BranoniaBrowsable(true)]
        public int ParametersCount
        {
            set
            {
                _parametersCount = value;
                // Keeps existing connectors up to the new length and pads new slots with nulls,
                // which the loop then fills.
                Array.Resize<GraphNodeConnectorModel>(ref Inputs, _parametersCount);
                for (int i = 0; i < Inputs.Length; i++)
                {
                    if (Inputs[i] == null)
                        Inputs[i] = new GraphNodeConnectorModel() { Type = GraphNodeConnectorType.InputParameter };
                    // A slot with an empty name is named "p" plus its index, e.g. p0, p1.
                    if (String.IsNullOrEmpty(Inputs[i].Name))
                        Inputs[i].LocalName = "p" + i;
                }
            }
            get { return _parametersCount; }
        }

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            // Await is fixed to false, and Bookmarks receives the same array reference as
            // Breakpoints.
            var node = new ScriptNodeExecuteJS() { Await = false, ScriptText = ScriptText, Bookmarks = Breakpoints };
            SetScriptNode(node, e.OutputInfo);
            if (Inputs != null)
            {
                node.ParametersNames = new string[Inputs.Length];
                node.ParametersValues = new ScriptNodeCalculation[Inputs.Length];

                for (var i = 0; i < Inputs.Length; i++)
                {
                    var inp = Inputs[i];
                    var info = e.GraphSchema.FindInputNode(inp.Id);
                    // Any unconnected parameter fails the whole build, even if the connector holds
                    // a value.
                    if (info == null)
                    {
                        throw new GraphNodeArgumetException(this, inp);
                    }
                    // The "as" cast leaves null in the slot when the upstream node does not build
                    // into a ScriptNodeCalculation.
                    var valueNode = info.Node.CreateScriptNode(e.Copy(info)) as ScriptNodeCalculation;
                    node.ParametersValues[i] = valueNode;
                    node.ParametersNames[i] = inp.Name;
                }
            }
            else
            {
                // With no inputs the node still gets empty arrays, so both lists are non-null.
                node.ParametersNames = new String[0];
                node.ParametersValues = new ScriptNodeCalculation[0];
            }
            if (ExecutionOutputs != null && ExecutionOutputs.Length > 0)
            {
                var outNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
                // Only the first execution output is followed; when it is unconnected, Next is
                // null and execution stops after the script.
                node.Next = outNode == null ? null : outNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
            }
            return node;
        }

        [BranoniaBrowsable(false)]
        public String ScriptText { get { return _scriptText; } set { _scriptText = value;
                // Reassigning NameSources on each edit re-links the execution input's label to
                // this node; the guard skips this when no execution input exists.
                if(ExecutionInputs != null && ExecutionInputs.Length > 0 && ExecutionInputs[0] != null)
                ExecutionInputs[0].NameSources = new INamed[] { this };
            } }

        [BranoniaPropertyIgnore]
        string INamed.Name
        {
            get
            {
                return this.ScriptText;
            }
        }


        [BranoniaBrowsable(false)]
        public int[] Breakpoints
        {
            get
            {
                // Returns the stored array itself, so changes to its elements show up in any node
                // already built from it.
                return _linesBookmarks;
            }
            set
            {
                _linesBookmarks = value;
            }
        }
    }
}
