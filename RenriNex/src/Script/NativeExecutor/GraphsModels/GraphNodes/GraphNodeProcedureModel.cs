/*
 * Models a node that calls another graph schema as a procedure, with connectors that mirror that
 * schema: one execution input and output, one input parameter per GraphNodeInputModel node and one
 * output parameter per distinct named GraphNodeOutputModel node. Build refreshes those connectors
 * from the current schema, and Reconstruct runs Build and then renames the inputs.
 * OnCreateScriptNode swaps in a restored schema, calls Reconstruct and validates the schema. It
 * then emits a ScriptNodeExecuteProcedure whose parameters and next step are wired from the graph
 * connections.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes {
    [BranoniaBrowsable(false)]
    public class GraphNodeProcedureModel : GraphNodeExecutoinOperationModel, IGraphSchemaContainer, IDynamicProperties {
        /// <summary>
        /// Holds the container passed to the naming constructor, as a one-element array.
        /// </summary>
        [BranoniaLink]
        public IGraphSchemaContainer[] GraphSchemaSources;

        [BranoniaLink]
        public GraphSchemaModel GraphSchema;

        /// <summary>
        /// Copied from the schema by the naming constructor and by Build; null until one of them
        /// runs.
        /// </summary>
        public string BuildSource = null;

        GraphNodeExecutoinModel _debugNode;

        public SceneContext SceneContext;

        #region IDynamicPropertiesMembers

        public string Url { get; set; }
        [BranoniaBrowsable(false)]
        public string ActionName { get; set; }
        [BranoniaBrowsable(false)]
        public override bool DisplayCategory => true;

        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.AddFooter;

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Pink;

        public SceneContext Context {
            get { return SceneContext; }
            set { SceneContext = value; }
        }
        #endregion
        public GraphNodeProcedureModel() {
            Color = Color.LightBlue;
        }
        /// <summary>
        /// The getter always reports false and the setter discards the value.
        /// </summary>
        public override bool Await {
            get {
                return false;
            }
            set {
            }
        }

        [BranoniaBrowsable(false)]
        public override bool IsAwait {
            get {
                return true;
            }
        }

        /// <summary>
        /// A container without a schema yields zero inputs.
        /// </summary>
        public GraphNodeProcedureModel( string name, IGraphSchemaContainer graphSchemaContainer)
                : base(name) {
            this.GraphSchemaSources = new[] { graphSchemaContainer };
            // Keeps the source container and its schema; with a null schema the action name and
            // build source stay null.
            this.GraphSchema = graphSchemaContainer.GraphSchemaModel;
            ActionName = GraphSchema?.Name;
            BuildSource = GraphSchema?.BuildSource;
            var inputs = GraphSchema == null ?
                new GraphNodeInputModel[0] : GraphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();

            // Output connectors are left unset here; Build creates them from the schema's output
            // nodes.
            Outputs = null;
            ExecutionInputs = new[]{
                new GraphNodeConnectorModel(){
                    LocalName = ConnectorInName,
                    Type= GraphNodeConnectorType.ExecutionInput
                }
            };
            ExecutionOutputs = new[]{
                new GraphNodeConnectorModel(){
                    LocalName = ConnectorOutName,
                    Type= GraphNodeConnectorType.ExecutionOutput
                }
            };
            // Each input connector takes its name from the matching schema input node through
            // NameSources rather than a fixed LocalName.
            Inputs = inputs.Select(
                n => new GraphNodeConnectorModel() {
                    NameSources = new INamed[] { n },
                    Type= GraphNodeConnectorType.InputParameter
                }
            ).ToArray();
            Color = Color.LightBlue;
        }

        /// <summary>
        /// Runs Build, then replaces each input name with the ParameterName of the schema input
        /// node at the same index. It relies on Inputs and the schema's input nodes having the same
        /// order and count, which Build establishes.
        /// </summary>
        public void Reconstruct() {
            Build();
            var inputs = GraphSchema == null ?
            new GraphNodeInputModel[0] : GraphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();
            for (var i = 0; i < Inputs.Length; i++) {
                var inp = Inputs[i];
                inp.NameSources = null;
                inp.LocalName = inputs[i].ParameterName;
            }
        }

        /// <summary>
        /// GraphSchema must be set, since it is dereferenced without a null check. Inputs are
        /// resized to the schema's input node count, keeping existing connectors at their positions
        /// and adding new ones at the end, and each is named after its schema node.
        /// </summary>
        public override void Build() {
            ActionName = GraphSchema.Name;
            BuildSource = GraphSchema.BuildSource;
            var inputs = GraphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();
            Array.Resize(ref Inputs, inputs.Length);
            for (var i = 0; i < inputs.Length; i++) {
                if (Inputs[i] == null) {
                    Inputs[i] = new GraphNodeConnectorModel() {
                        NameSources = null,
                       Type= GraphNodeConnectorType.InputParameter
                    };
                }
                Inputs[i].LocalName = inputs[i].Name;
                Inputs[i].NameSources = null;
            }
            var outputs = GraphSchema.Nodes.OfType<GraphNodeOutputModel>().ToArray();
            // Output names are collected as dictionary keys, so null or empty names are skipped
            // and Add throws ArgumentException if two output nodes share a name.
            var outputHash = new System.Collections.Generic.Dictionary<string, string>();
            foreach (var outNode in outputs) {
                if (!string.IsNullOrEmpty(outNode.Name)) {
                    outputHash.Add(outNode.Name, outNode.Name);
                }
            }
            // For example, output nodes named "a", "b" and "" give a count of two, and the loop
            // below names the connectors "a" and "b" in the dictionary's enumeration order.
            ResizeOutputs(outputHash.Count);
            for (var i = 0; i < Outputs.Length; i++) {
                if (Outputs[i] == null) {
                    Outputs[i] = new GraphNodeConnectorModel();
                }
            }
            var c = 0;
            foreach (var kvp in outputHash) {
                Outputs[c].LocalName = kvp.Value;
                Outputs[c].Type = GraphNodeConnectorType.OutputParameter;
                c++;
            }

            Array.Resize(ref Inputs, inputs.Length);
            for (var i = 0; i < inputs.Length; i++) {
                if (Inputs[i] == null) {
                    Inputs[i] = new GraphNodeConnectorModel() {
                        NameSources = null,
                        Type = GraphNodeConnectorType.InputParameter
                    };
                }
                Inputs[i].LocalName = inputs[i].Name;
                Inputs[i].NameSources = null;
            }
        }

        /// <summary>
        /// If the build arguments can restore a schema for the current one, that schema replaces it
        /// before the connectors are rebuilt. A schema that fails validation aborts the build with
        /// a GraphNodeException naming the procedure.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var schema = e.GraphSchema.RestoreFromUrl(GraphSchema);
            if (schema != null) {
                GraphSchema = schema;
            }
            Reconstruct();
            var inputs = GraphSchema == null ?
                new GraphNodeInputModel[0] : GraphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();


            if (!e.GraphSchema.ValidateSchema(GraphSchema)) {
                throw new GraphNodeException(this, string.Format("undeclared procedure {0}", GraphSchema.Name));
            }


            var procedureNode = new ScriptNodeExecuteProcedure() {
                GraphSchemaBuild = GraphSchema.GraphSchemaBuild,
                SceneContext = SceneContext,
                Url = GraphSchema.Url
            };
            SetScriptNode(procedureNode, e.OutputInfo);

            OutputScriptNodes = new ScriptNode[0];
            if (Outputs?.Length > 0) {
                // Each output connector becomes a parameter source that reads the named result
                // from this call node by its Id, with Index -1.
                OutputScriptNodes = new ScriptNode[Outputs.Length];
                for (int i = 0; i < OutputScriptNodes.Length; i++) {
                    OutputScriptNodes[i] = new ScriptNodeParameterSource() {
                        ParameterName = Outputs[i].LocalName,
                        CallScriptNodeId = procedureNode.Id,
                        Index = -1
                    };
                }
            }

            // The next step is whatever node is wired to the first execution output; with nothing
            // connected, Next is null.
            if (ExecutionOutputs != null && ExecutionOutputs.Length > 0) {
                var node = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
                    procedureNode.Next = (node == null) ? null :
                        node.CreateScriptNode(e.Copy(new OutputInfo() {
                        Node = this,
                        Outputs = ExecutionOutputs,
                        Output = ExecutionOutputs[0],
                        OutputIndex = 0
                    })) as ScriptNodeExecute;
            }
            if (Inputs != null) {
                procedureNode.ParametersValues = new ScriptNodeCalculation[Inputs.Length];
                procedureNode.ParametersIds = new string[Inputs.Length];
                procedureNode.ParametersNames = new string[Inputs.Length];
                for (int i = 0; i < Inputs.Length; i++) {
                    var input = Inputs[i];
                    // A connected input is compiled from the node feeding it; an unconnected input
                    // uses its own value as a constant, or leaves the slot null when it has no
                    // value.
                    var cInp = e.GraphSchema.FindInputNode(input.Id);
                    if (cInp == null) {
                        if (input.HasValue) {
                            procedureNode.ParametersValues[i] = 
                                new ScriptNodeConstant() { Value = input.Value };                        
                        }
                    } else {
                        var calc = cInp.Node.CreateScriptNode(e.Copy(cInp)) as ScriptNodeCalculation;
                        procedureNode.ParametersValues[i] = calc;
                    }
                    // Parameter ids come from the schema input nodes at the same index, while
                    // names come from the connector.
                    procedureNode.ParametersIds[i] = inputs[i].Id;
                    procedureNode.ParametersNames[i] = input.Name;
                }
            }
            // OutputScriptNodes is set above; it is empty when there are no outputs.
            procedureNode.OutputParameters =
                OutputScriptNodes.Select(n => n as ScriptNodeParameterSource).ToArray();

            // AwaitValue is passed on as the call node's await flag.
            procedureNode.Await = AwaitValue;
            return procedureNode;
        }

        [BranoniaBrowsable(false)]
        public GraphSchemaModel GraphSchemaModel {
            get {
                return GraphSchema;
            }
        }
    }
}
