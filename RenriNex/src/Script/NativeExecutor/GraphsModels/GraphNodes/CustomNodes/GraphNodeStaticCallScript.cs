/*
 * Defines a graph node that calls another script resource named by Url and shapes its connectors
 * after that script's graph. Construct lays out a fresh node. Reconstruct looks up the called
 * script in the build context's resource map and rebuilds the connectors: a url input followed by
 * one input per input node, one output per named output node, and one execution output per named
 * exit node, or a single default one. OnCreateScriptNode runs Reconstruct first, then turns linked
 * or filled inputs into parameters, exposes each output as a parameter source and chains the
 * successors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {

    /// <summary>
    /// Script call node
    /// </summary>
    [BranoniaCategory("Script category")]
    [BranoniaDescription("StaticCall description")]
    [BranoniaBrowsable(true)]
    [GenerateBooster]
    [BranoniaConstructorDialog(ConstructorDialogs.ResourceScript)]
    [BranoniaDisplayName("StaticCall")]
    public class GraphNodeStaticCallScript : GraphNodeExecutoinModel, INamed, IConstructible, IGraphNodeReconstructible {
        /// <summary>
        /// Shown as the title while Url is null.
        /// </summary>
        public const string EmptyUrl = "<undefined>";

        /// <summary>
        /// Path of the graph that contains this node, stored by Reconstruct and handed to the url
        /// auto-complete.
        /// </summary>
        private string _ownerUrl;

        /// <summary>
        /// Asyncronous call
        /// </summary>
        public bool Await { get; set; } = true;

        /// <inheritdoc />
        [BranoniaBrowsable(false)]
        public override bool IsAwait => this.Await;

        /// <inheritdoc />
        /// <summary>
        /// Node style
        /// </summary>
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.AddFooter | GraphNodeStyle.FillHeader | GraphNodeStyle.NoTitle;

        /// <inheritdoc />
        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Pink;

        /// <summary>
        /// Script resource URL
        /// </summary>
        public string Url { get; set; }

        /// <inheritdoc />
        /// <summary>
        /// Title text
        /// </summary>
        /// <returns></returns>
        public override string GetTitleText() {
            return this.Url ?? EmptyUrl;
        }

        /// <inheritdoc />
        /// <summary>
        /// Construct
        /// </summary>
        public void Construct() {
            // Existing bounds are kept; only a node without bounds gets empty ones.
            if (this.Bounds == null) {
                this.Bounds = new Bounds(Vector.Empty, Vector.Empty);
            }

            // Both execution connector arrays are replaced, while ConstructInputUrl keeps any
            // inputs after index 0.
            this.ExecutionInputs = new[]{ new GraphNodeConnectorModel {LocalName = ConnectorInName, Type = GraphNodeConnectorType.ExecutionInput } };
            this.ExecutionOutputs = new[] { new GraphNodeConnectorModel { LocalName = ConnectorOutName, Type = GraphNodeConnectorType.ExecutionOutput } };
            ConstructInputUrl();
            this.Color = Color.LightBlue;
        }

        /// <summary>
        /// Construct url input
        /// </summary>
        private void ConstructInputUrl() {
            // The url connector is driven by delegates: its value is read from and written to Url
            // through UrlGetter and UrlSetter, so editing the connector changes the node's Url.
            var connector = new GraphNodeConnectorModel() {
                LocalName = "url",
                Type = GraphNodeConnectorType.InputParameter
            };
            connector.SetupAutoCompleate(AutoCompleate);
            connector.SetupDisplayValueStyle(this.DisplayValueStyle);
            connector.SetupParameterLocation(ParameterLocation);
            connector.SetupValueSource(this.UrlSetter, this.UrlGetter);
            // The url connector always goes to Inputs[0]; a null or empty array becomes a
            // one-element array, and otherwise only slot 0 is replaced and the parameter inputs
            // after it stay.
            if (this.Inputs == null) {
                this.Inputs = new [] {connector};
            }else if (this.Inputs.Length == 0) {
                this.Inputs = new[] { connector };
            }
            else {
                this.Inputs[0] = connector;
            }
        }

        /// <summary>
        /// Locate input connector on left side
        /// </summary>
        /// <returns></returns>
        private ParameterLocation LeftLocation() {
            return RenriNex.Core.ParameterLocation.Left;
        }

        /// <summary>
        /// Display parameter value inside connector
        /// </summary>
        /// <returns></returns>
        private ParameterDisplayStyle InsideStyle() {
            return ParameterDisplayStyle.Inside;
        }

        /// <summary>
        /// Url getter
        /// </summary>
        /// <returns></returns>
        private object UrlGetter() {
            return this.Url;
        }

        /// <summary>
        /// Url setter
        /// </summary>
        /// <param name="o"></param>
        private void UrlSetter(object o) {
            // A value that is not a string sets Url to null through the as cast.
            this.Url = o as string;
        }

        /// <summary>
        /// Locate input connector on left side
        /// </summary>
        /// <returns></returns>
        private ParameterLocation ParameterLocation() {
            return RenriNex.Core.ParameterLocation.Left;
        }

        /// <summary>
        /// Display value inside connector
        /// </summary>
        /// <returns></returns>
        private ParameterDisplayStyle DisplayValueStyle() {
            return ParameterDisplayStyle.Inside;
        }

        /// <summary>
        /// Create auto compleate attribute
        /// </summary>
        /// <returns></returns>
        private ConnectorAutoCompleateAttribute AutoCompleate() {
            // Reads _ownerUrl each time it runs, so the auto-complete gets the owner path stored
            // by the latest Reconstruct.
            return new UrlsAutoCompleateAttribute {OwnerUrl = _ownerUrl};
        }

        /// <inheritdoc />
        /// <summary>
        /// Return name
        /// </summary>
        string INamed.Name => this.Url;

        /// <inheritdoc />
        /// <summary>
        /// Construct nodes
        /// </summary>
        public void Reconstruct(BuildArgs e) {
            // A missing schema leaves the owner path null, which makes the url auto-complete offer
            // only an empty choice.
            _ownerUrl = e.GraphSchema?.OwnerPath;
            // If the Url matches no resource, or the resource has no graph, each lookup below
            // falls back to an empty array. That leaves just the url input, one default execution
            // output, and ResizeOutputs asked for zero outputs.
            var schemaModel = e.BuildContext.ResourceScriptsMap.GetScriptResource(this.Url)?.Action?.Script?.GraphSchema;
            var inputNodes = schemaModel?.Nodes.OfType<GraphNodeInputModel>().ToArray() ?? new GraphNodeInputModel[0];
            var outputNodes = schemaModel?.Nodes.OfType<GraphNodeOutputModel>().ToArray() ?? new GraphNodeOutputModel[0];
            var exitNodes = schemaModel?.Nodes.OfType<GraphNodeExit>().ToArray() ?? new GraphNodeExit[0];

            // The url connector is rebuilt on each Reconstruct, which also refreshes its
            // auto-complete settings.
            this.ConstructInputUrl();

            // Output nodes with a null or empty name are skipped; two with the same name make
            // Dictionary.Add throw, so names in the called script must be distinct.
            var outputs = new Dictionary<string, string>();
            foreach (var outputNode in outputNodes) {
                if (!string.IsNullOrEmpty(outputNode.Name)) {
                    outputs.Add(outputNode.Name, outputNode.Name);
                }
            }

            // Exit names follow the same rules: empty ones are skipped and a repeated one throws.
            var exitsMap = new Dictionary<string, string>();
            foreach (var exitNode in exitNodes) {
                if (!string.IsNullOrEmpty(exitNode.ExitName)) {
                    exitsMap.Add(exitNode.ExitName, exitNode.ExitName);
                }
            }

            // With exits, there is one execution output per exit name; for example, exits named ok
            // and fail give two outputs labelled ok and fail, in the dictionary's enumeration
            // order. Existing connector objects are kept by the resize and reused, so only new
            // slots get fresh connectors.
            if (exitsMap.Count > 0) {
                Array.Resize(ref this.ExecutionOutputs, exitsMap.Count);
                var index = 0;
                foreach (var pair in exitsMap) {
                    if (this.ExecutionOutputs[index] == null) {
                        this.ExecutionOutputs[index] = new GraphNodeConnectorModel();
                    }
                    this.ExecutionOutputs[index].LocalName = pair.Value;
                    this.ExecutionOutputs[index].Type = GraphNodeConnectorType.ExecutionOutput;
                    index++;
                }
            }
            else {
                // Without exits, the node keeps a single execution output; Array.Resize keeps the
                // first connector, and if none existed the new slot stays null and is not
                // labelled.
                Array.Resize(ref this.ExecutionOutputs, 1);
                if (this.ExecutionOutputs[0] != null) {
                    this.ExecutionOutputs[0].LocalName = ConnectorOutName;
                    this.ExecutionOutputs[0].Type = GraphNodeConnectorType.ExecutionOutput;
                }
            }


            // The loop below fills any null slots so the labelling step can write to every entry.
            this.ResizeOutputs(outputs.Count);

            for (var index = 0; index < this.Outputs.Length; index++) {
                if (this.Outputs[index] == null) {
                    this.Outputs[index] = new GraphNodeConnectorModel();
                }
            }

            {
                var index = 0;
                // Outputs are labelled in the dictionary's enumeration order, which is the order
                // OnCreateScriptNode follows when it creates parameter sources.
                foreach (var pair in outputs) {
                    this.Outputs[index].LocalName = pair.Value;
                    this.Outputs[index].Type = GraphNodeConnectorType.OutputParameter;
                    index++;
                }
            }

            // Slot 0 stays the url input, and each input node of the called script gets the next
            // slot. For a script with two input nodes, Inputs becomes length 3 and slots 1 and 2
            // take their parameter names.
            Array.Resize(ref this.Inputs, inputNodes.Length + 1);
            for (var index = 1; index < this.Inputs.Length; index++) {
                if (this.Inputs[index] == null) {
                    this.Inputs[index] = new GraphNodeConnectorModel();
                }
            }

            for (var i = 1; i < this.Inputs.Length; i++) {
                var inputNode = inputNodes[i - 1];
                this.Inputs[i].LocalName = inputNode.ParameterName;
                this.Inputs[i].Type = GraphNodeConnectorType.InputParameter;
                // Text and Bool editors get the value shown inside the connector on the left side,
                // and Bool also gets the bool auto-complete; other editors get no extra setup
                // here.
                switch (inputNode.Editor) {
                    case GraphNodeInputEditor.Text:
                        Inputs[i].SetupDisplayValueStyle(InsideStyle);
                        Inputs[i].SetupParameterLocation(LeftLocation);
                        break;
                    case GraphNodeInputEditor.Bool:
                        Inputs[i].SetupAutoCompleate(this.BoolAutoCompleate);
                        Inputs[i].SetupDisplayValueStyle(InsideStyle);
                        Inputs[i].SetupParameterLocation(LeftLocation);
                        break;
                }
            }
        }

        /// <summary>
        /// Create bool autocompleate
        /// </summary>
        /// <returns></returns>
        private ConnectorAutoCompleateAttribute BoolAutoCompleate() {
            return ConnectorBoolAutoCompleateAttribute.Default;
        }

        /// <inheritdoc />
        /// <summary>
        /// Creates runtime schema node
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            // Reconstruct runs first so that the connectors match the called script before they
            // are read.
            Reconstruct(e);
            var result = new ScriptNodeExecuteCallScript() {
                Await = this.Await,
                Url = this.Url,
                Parameters = new Dictionary<string, ScriptNodeCalculation>()
            };
            if (Inputs != null) {
                for (var i = 1; i < this.Inputs.Length; i++) {
                    var connector = this.Inputs[i];
                    var inputNode = e.GraphSchema.FindInputNode(connector.Id);
                    if (inputNode == null) {
                        // An unlinked input becomes a constant parameter only if its value is
                        // non-null and not an empty string. A non-string value such as a number
                        // passes, because the as cast yields null, which differs from
                        // string.Empty.
                        if (connector.Value != null) {
                            if ((connector.Value as string) != string.Empty) {
                                result.Parameters.Add(connector.Name,
                                    new ScriptNodeConstant { Value = connector.Value });
                            }
                        }
                        continue;
                    }

                    var scriptInputNode = inputNode.Node.CreateScriptNode(e.Copy(inputNode)) as ScriptNodeCalculation;
                    // Parameters are keyed by connector.Name, so two inputs with the same name
                    // make Add throw.
                    result.Parameters.Add(connector.Name, scriptInputNode);
                }
            }
            {
                // There is one ScriptNodeParameterSource per data output, carrying the output's
                // label, the call node's Id and an Index of -1; the same array is stored in
                // OutputScriptNodes and in the call node's OutputNodes.
                this.OutputScriptNodes = new ScriptNode[this.Outputs.Length];
                for (var i = 0; i < this.OutputScriptNodes.Length; i++) {
                    this.OutputScriptNodes[i] = new ScriptNodeParameterSource() {
                        ParameterName = this.Outputs[i].LocalName,
                        CallScriptNodeId = result.Id,
                        Index = -1
                    };
                }
                result.OutputNodes = this.OutputScriptNodes.Select((n) => n as ScriptNodeParameterSource).ToArray();
            }
            SetScriptNode(result, e.OutputInfo);
            // A single execution output is chained through Next; with several, NextNodes holds one
            // entry per output in the same order, with null where an output is unlinked.
            if (this.ExecutionOutputs.Length == 1) {
                var outputNode = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
                result.Next = outputNode?.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
            }
            else {
                var outputNodes = new GraphNodeModel[this.ExecutionOutputs.Length];
                for (var i = 0; i < outputNodes.Length; i++) {
                    outputNodes[i] = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[i].Id);
                }
                result.NextNodes = new ScriptNodeExecute[outputNodes.Length];
                for (var i = 0; i < outputNodes.Length; i++) {
                    result.NextNodes[i] =
                        outputNodes[i]?.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[i], OutputIndex = i })) as ScriptNodeExecute;
                }
            }
            return result;
        }
    }
}
