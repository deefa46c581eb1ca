/*
 * Holds an editable script graph (nodes, wires, comments, view scale and centre) and compiles it,
 * together with any partial schemas passed as parts, into linked script nodes. Build gathers input
 * parameters, labels, shortcuts and entry points from this schema and then from each part. It
 * builds each node with BuildArgs.GraphSchema switched to the schema that owns the node, and
 * stores the results in GraphSchemaBuild. The "start" label there becomes the returned entry
 * point. Wires point at connector objects and are found by comparing connector ids, so the lookup,
 * removal and id-regeneration helpers all go through those ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor.GraphsModels {
    [GenerateBooster]
    public class GraphSchemaModel : GraphIdModel {
        /// <summary>
        /// One object shared by every caller, so changing its lists or flags affects all users of
        /// Empty.
        /// </summary>
        public static GraphSchemaModel Empty = new GraphSchemaModel(){IsEmpty = true};
        public List<GraphNodeModel> Nodes = new List<GraphNodeModel>();
        public List<GraphWireModel> Wires = new List<GraphWireModel>();
        public bool IsEmpty;
        /// <summary>
        /// ConvertStartIfNeeded returns at once for partial schemas, so they are never given a
        /// start node.
        /// </summary>
        public bool IsPartial;
        [BranoniaPropertyIgnore]
        public GraphSchemaBuild GraphSchemaBuild = new GraphSchemaBuild();
        public float Scale = 1;
        /// <summary>
        /// AddSchema centres pasted nodes on this point.
        /// </summary>
        public Vector Center = Vector.Empty;

        [BranoniaLink] public IScriptsFolder OwnerFolder;
        public string OwnerPath;
        public string Name;
        public string Url;
        string _currentDebugNodeId;

        [BranoniaPropertyIgnore]
        public string BuildSource;
        private List<GraphCommentModel> _comments = new List<GraphCommentModel>();

        /// <summary>
        /// Handles three cases in order. If a GraphNodeStart exists, nothing happens. If a node is
        /// titled OldStartNodeName, it is swapped for a new start at the same Bounds.Min, and only
        /// the first wire found on its first execution output is moved. Otherwise a new start is
        /// added at Vector.Empty.
        /// </summary>
        public void ConvertStartIfNeeded()
        {
            if (IsPartial)
                return;
            if (HasStart())
            {
                return;
            }
            var oldStart = Nodes.FirstOrDefault(n => n.Title == GraphNodeModel.OldStartNodeName);
            if (oldStart != null)
            {
                //2. Найти связь с выходом старого старта и присвоить выход новому
                var newStart = GraphNodeModel.CreateExecutionStart(oldStart.Bounds.Min);
                var wire = FindWireByOutput(oldStart.ExecutionOutputs.FirstOrDefault()?.Id);
                if (wire != null)
                    wire.Output = newStart.ExecutionOutputs[0];
                Nodes.Remove(oldStart);
                Nodes.Add(newStart);
                return;
            }
            Nodes.Add(GraphNodeModel.CreateExecutionStart(Vector.Empty));
        }
        public bool HasStart()
        {
            // True for any node that is a GraphNodeStart or derives from it.
            return Nodes.OfType<GraphNodeStart>().FirstOrDefault()!=null;
        }
        public List<GraphCommentModel> Comments
        {
            // Recreates the list whenever it is null, for example after the setter is given null.
            get { return _comments ?? (_comments = new List<GraphCommentModel>()); }
            set { _comments = value; }
        }
        /// <summary>
        /// Only nodes of type GraphNodeStaticCallScript are reconstructed; all other nodes are left
        /// as they are.
        /// </summary>
        public void ReconstructScriptsCalls(BuildArgs e) {
            foreach (var node in Nodes) {
                var scriptCall = node as GraphNodeStaticCallScript;
                scriptCall?.Reconstruct(e);

            }

        }

        public override string ToString()
        {
            return Name;
        }

        private bool _isHeavy;

        public bool IsHeavy {
            get { return _isHeavy; }
        }

        public void SetHeavy(bool value) {
            this._isHeavy = value;
        }

        public string CurrentDebugNodeId {
            get { return _currentDebugNodeId; }
        }

        public void SetCurrentDebugNodeId(string value) {
            this._currentDebugNodeId = value;
        }

        /// <summary>
        /// Parts are cleared with null, so only their own nodes are reset, not parts of parts.
        /// Every node gets fresh one-slot script-node arrays, which drops what the last build made.
        /// GraphSchemaBuild is not touched.
        /// </summary>
        public void ClearBuild(GraphSchemaModel[] parts)
        {
            parts = parts ?? new GraphSchemaModel[0];
            foreach (var part in parts) {
                part.ClearBuild(null);
            }
            foreach(var e in Nodes)
            {
                e.OutputScriptNodes=new ScriptNode[1];
                e.ExecutionScriptNodes=new ScriptNode[1];
            }
        }
        /// <summary>
        /// Works on a snapshot of the nodes. Each match is paired with its owning schema, so Build
        /// can point BuildArgs at the right schema before building it.
        /// </summary>
        public static void AddNodes<T>(GraphSchemaModel schema, List<NodeBuildInfo<T>> nodes, Func<T, bool> filter) where T:GraphNodeModel
        {
            foreach (var node in schema.Nodes.OfType<T>().ToArray())
            {
                if (!filter(node))
                    continue;
                nodes.Add(new NodeBuildInfo<T>(schema, node));
            }
        }
        public static void AddNodes<T>(GraphSchemaModel schema, List<NodeBuildInfo<T>> nodes) where T : GraphNodeModel {
            foreach (var node in schema.Nodes.OfType<T>().ToArray()) {
                nodes.Add(new NodeBuildInfo<T>(schema, node));
                
            }
        }
        /// <summary>
        /// First one wins by label: a label already in the dictionary is kept. Nodes without an
        /// entry point or with a null label are skipped.
        /// </summary>
        public static void AddEntryPoints(GraphSchemaModel schema, Dictionary<string,GraphNodeModel> nodes)
        {
            foreach (var node in schema.Nodes.ToArray()) {
                var entryPoint = node.GetEntryPoint();
                if (entryPoint == null)
                    continue;
                var id = entryPoint.Label;
                if (id == null)
                    continue;
                if (nodes.ContainsKey(id))
                    continue;
                nodes.Add(id, node);
            }
        }
        /// <summary>
        /// This schema is added before the parts, so its entry points win label clashes. Parts must
        /// not be null here; Build replaces null with an empty array first.
        /// </summary>
        public Dictionary<string,GraphNodeModel> GetEntryPoints(GraphSchemaModel[] parts)
        {
            var nodes = new Dictionary<string,GraphNodeModel>();
           AddEntryPoints(this,nodes);
            foreach (var part in parts) {
                AddEntryPoints(part, nodes);
            }
            return nodes;
        }
        /// <summary>
        /// Results list this schema's nodes first, then each part in the given order. That order
        /// decides which duplicate name survives in Build and what default parameter names are
        /// given.
        /// </summary>
        public List<NodeBuildInfo<T>> GetNodes<T>(GraphSchemaModel[] parts, Func<T, bool> filter) where T : GraphNodeModel {
            var containerNodes = new List<NodeBuildInfo<T>>();
            AddNodes(this, containerNodes, filter);
            foreach (var part in parts) {
                AddNodes(part, containerNodes, filter);
            }
            return containerNodes;
        }
        public List<NodeBuildInfo<T>> GetNodes<T>(GraphSchemaModel[] parts) where T : GraphNodeModel
        {
            var containerNodes = new List<NodeBuildInfo<T>>();
            AddNodes(this,containerNodes);
            foreach (var part in parts)
            {
                AddNodes(part, containerNodes);
            }
            return containerNodes;
        }
        /// <summary>
        /// Input parameters must get their names before anything else. Labels are created next,
        /// because the label loop further down only reads their output script node 0.
        /// </summary>
        public ScriptNodeExecute Build(BuildContext buildContext, GraphSchemaModel[] parts)
        {
            parts = parts ?? new GraphSchemaModel[0];
            var inputParameterNodes = GetNodes<GraphNodeInputModel>(parts);
           
            // Unnamed inputs are named after their place in the combined list: the third input (i
            // = 2) with no name becomes "p2".
            for (var i = 0;i<inputParameterNodes.Count;i++)
            {
                var node = inputParameterNodes[i].Node;
                if (String.IsNullOrEmpty(node.ParameterName))
                    node.ParameterName = $"p{i}";
            }
            var labels = GetNodes<GraphNodeLabel>(parts);
            var entryPoints = GetEntryPoints(parts);
            var shortcutNodes = GetNodes<GraphNodeCreateShortcut>(parts);
            // One BuildArgs is reused throughout. GraphSchema is switched to each node's owner
            // before it is built and set back to this schema after each loop.
            var e = new BuildArgs() {
                GraphSchema = this,
                OutputInfo = null,
                Labels = labels.Select(l => l.Node).ToArray(),
                Shortcuts = shortcutNodes.Select(s=>s.Node).ToArray(),
                BuildContext = buildContext
            };
            foreach (var a in labels)
            {
                e.GraphSchema = a.Owner;
                a.Node.CreateScriptNode(e);
            }
            e.GraphSchema = this;
            // New dictionaries on every build, so nothing from an earlier build survives.
            GraphSchemaBuild.Url = Url;
            GraphSchemaBuild.Parameters = new Dictionary<string, ScriptNodeCalculation>();
            GraphSchemaBuild.Labels=new Dictionary<string, ScriptNodeLabel>();
            GraphSchemaBuild.EntryPoints = new Dictionary<string, ScriptNodeExecute>();
            GraphSchemaBuild.Shortcuts = new Dictionary<string, ScriptNodeCalculation>();
            foreach (var shortcutNode in shortcutNodes) {
                // A null shortcut name is stored under the empty string. The first node with a
                // name wins, and later ones are logged and skipped. A result that is not a
                // ScriptNodeCalculation is stored as null.
                var name = shortcutNode.Node.ShortcutName ?? String.Empty;
                if (GraphSchemaBuild.Shortcuts.ContainsKey(name)) {
                    Log.Instance.Error($"duplicate shortcut name {name}");

                    continue;
                }
                e.GraphSchema = shortcutNode.Owner;
                GraphSchemaBuild.Shortcuts.Add(name, shortcutNode.Node.OnCreateScriptNode(e) as ScriptNodeCalculation);
            }
          
            e.GraphSchema = this;
            foreach (var a in inputParameterNodes)
            {
                // The duplicate check runs before CreateScriptNode, so a skipped duplicate input
                // is not built by this loop. Only output script node 0 is recorded, cast to
                // ScriptNodeCalculation.
                var name = a.Node.ParameterName ?? String.Empty;
                if (GraphSchemaBuild.Parameters.ContainsKey(name))
                {
                    Log.Instance.Error($"duplicate parameter name {name}");

                    continue;
                }
                e.GraphSchema = a.Owner;
                a.Node.CreateScriptNode(e);
                GraphSchemaBuild.Parameters.Add(name,a.Node.GetOutputScriptNode(0) as ScriptNodeCalculation);
            }
            e.GraphSchema = this;
            foreach (var a in labels)
            {
                // Labels are registered in the same this-schema-then-parts order; a repeated name
                // is logged and only the first is kept.
                var name = a.Node.LabelName??String.Empty;
                if (GraphSchemaBuild.Labels.ContainsKey(name))
                {
                    Log.Instance.Error($"duplicate label name {name}");
                    continue;
                }
                e.GraphSchema = a.Owner;
                var label=a.Node.GetOutputScriptNode(0) as ScriptNodeLabel;
                GraphSchemaBuild.Labels.Add(name,label);
                // Every label is also an entry point under the same name; a graph entry point
                // with the same key added later is skipped.
                GraphSchemaBuild.EntryPoints.Add(name,label);
            }
            e.GraphSchema = this;
            // "exit" is reserved. It is added as a label with no Next, but a label the user
            // already named "exit" stays registered, and only an error is logged.
            if (GraphSchemaBuild.Labels.ContainsKey("exit"))
            {
                Log.Instance.Error($"unavailable name for label {"exit"}");
            }
            else
            {
                GraphSchemaBuild.Labels.Add("exit", new ScriptNodeLabel( ) { LabelName = "exit",Next = null });
             
            }


            foreach (var entryPoint in entryPoints)
            {
              // The first execution script node of each entry-point node is used. It is skipped
              // when it is not a ScriptNodeExecute or when the name is already taken, so label
              // names take priority.
              var label=entryPoint.Value?.ExecutionScriptNodes?.FirstOrDefault() as ScriptNodeExecute;
                if(label!=null && !GraphSchemaBuild.EntryPoints.ContainsKey(entryPoint.Key))
                GraphSchemaBuild.EntryPoints.Add(entryPoint.Key,label);
            }

            // If there is no "start" label, EntryPoint is left unchanged and that earlier value is
            // returned.
            if (GraphSchemaBuild.Labels.ContainsKey("start"))
                GraphSchemaBuild.EntryPoint = GraphSchemaBuild.Labels["start"];
            else
                Log.Instance.Error("unable find main entry point");
            return GraphSchemaBuild.EntryPoint;
        }

        public bool ValidateSchema(GraphSchemaModel model) {
            // With no handler set, every schema counts as valid.
            return OnValidateSchema?.Invoke(model)??true;
        }

        public Func<GraphSchemaModel, bool> OnValidateSchema;

        public Func<GraphSchemaModel, GraphSchemaModel> OnRestoreFromUrl;
        public GraphSchemaModel RestoreFromUrl(GraphSchemaModel model) {
            // Returns null when no handler is set.
            return OnRestoreFromUrl?.Invoke(model);
        }
        /// <summary>
        /// Gives every node, connector, wire and comment a new GUID string. Wires hold connector
        /// objects and GetInputId/GetOutputId read the connector's current Id, so a wire holding
        /// the same object follows the new id.
        /// </summary>
        public void GenerateNewIds()
        {
            var map=new Dictionary<string,GraphNodeConnectorModel>();
            foreach (var node in Nodes)
            {
                node.Id=Guid.NewGuid().ToString();
                foreach (var connector in node.GetAllConnectors())
                {
                    if(!map.ContainsKey(connector.Id))
                        map.Add(connector.Id,connector);
                    connector.Id = Guid.NewGuid().ToString();
                }

            }
            foreach (var wire in Wires)
            {
                wire.Id = Guid.NewGuid().ToString();
            }
            foreach (var comment in Comments)
            {
                comment.Id = Guid.NewGuid().ToString();
            }
           
        }

        /// <summary>
        /// Returns the first match in node order; a null name matches an input whose ParameterName
        /// is null.
        /// </summary>
        public GraphNodeInputModel FindInputNodeByName(string name)
        {
            foreach (var node in Nodes)
            {
                var input = node as GraphNodeInputModel;
                if (input!=null && input.ParameterName==name)
                        return input;
            }
            return null;
        }
        /// <summary>
        /// Takes the first wire that ends at this input and follows its output to the connector
        /// GetRoot returns. Each node's data outputs are searched before its execution outputs, and
        /// the result records which array matched and at what index. Returns null when there is no
        /// wire or root, or when no node owns that connector.
        /// </summary>
        public OutputInfo FindInputNode(string inputId)
        {
            var wire = FindWireByInput(inputId);
            if (wire == null)
                return null;
            var output = wire.Output.GetRoot();
            if (output == null)
                return null;
            foreach (var node in Nodes)
            {
                if (node.Outputs!=null)
                {
                    for (var i = 0;i<node.Outputs.Length;i++)
                    {
                        var nodeOutput = node.Outputs[i];
                        if (nodeOutput.Id == output.Id)
                            return new OutputInfo
                            {
                                Node = node,
                                Outputs = node.Outputs,
                                Output = nodeOutput,
                                OutputIndex = i
                            };
                    }
                }
                if (node.ExecutionOutputs != null)
                {
                    for (var i = 0;i<node.ExecutionOutputs.Length;i++)
                    {
                        var nodeOutput = node.ExecutionOutputs[i];
                        if (nodeOutput.Id == output.Id)
                            return new OutputInfo
                            {
                                Node = node,
                                Outputs = node.ExecutionOutputs,
                                Output = nodeOutput,
                                OutputIndex = i
                            };
                    }
                }
                    
            }
            return null;
        }
        /// <summary>
        /// Only the first wire in Wires for this output is used. Its Input is matched by reference
        /// against each node's data and execution inputs, not by id.
        /// </summary>
        public GraphNodeModel FindOutputNode(string outputId)
        {
            var wire = FindWireByOutput(outputId);
            if (wire == null)
                return null;
            var input = wire.Input;
            foreach (var node in Nodes
               )
            {
                if (node.Inputs != null)
                    foreach (var nodeInput in node.Inputs)
                    {
                        if (ReferenceEquals(nodeInput, input))
                            return node;
                    }
                if (node.ExecutionInputs != null)
                    foreach (var nodeInput in node.ExecutionInputs)
                    {
                        if (ReferenceEquals(nodeInput, input))
                            return node;
                    }
            }
            return null;
        }

        /// <summary>
        /// Scans in list order and returns the first match. Because ids are compared with ==, a
        /// null id matches a wire whose Output is null.
        /// </summary>
        public GraphWireModel FindWireByOutput(string outputId)
        {
            foreach (var wire in Wires)
            {
                if (wire.GetOutputId() == outputId)
                    return wire;
            }
            return null;
        }
        public GraphWireModel FindWireByInput(string inputId)
        {
            foreach (var wire in Wires)
            {
                if (wire.GetInputId() == inputId)
                    return wire;
            }
            return null;
        }
        public void RemoveWire(GraphWireModel wire)
        {
            Wires.Remove(wire);
        }
        public void RemoveProxyConnector(GraphNodeConnectorProxyModel connector)
        {
            // Goes over a copy so wires can be removed during the loop; wires on either side of
            // the connector are removed.
            foreach (var wire in Wires.ToArray())
            {
                if (wire.GetInputId() == connector.Id)
                    Wires.Remove(wire);
                if (wire.GetOutputId() == connector.Id)
                    Wires.Remove(wire);
            }
        }
        /// <summary>
        /// Removes the node, then every wire whose input or output id belongs to any of its four
        /// connector arrays. The continue statements stop a wire from being removed a second time.
        /// </summary>
        public void RemoveNode(GraphNodeModel node)
        {
            if (node == null) return;
            Nodes.Remove(node);
            foreach (var wire in Wires.ToArray())
            {
                if (node.ExecutionInputs != null)
                    if (node.ExecutionInputs.FirstOrDefault(i => i.Id == wire.GetInputId()) != null)
                    {
                        Wires.Remove(wire);
                        continue;
                    }
                if (node.ExecutionOutputs != null)
                    if (node.ExecutionOutputs.FirstOrDefault(i => i.Id == wire.GetOutputId()) != null)
                    {
                        Wires.Remove(wire);
                        continue;
                    }
                if (node.Inputs != null)
                    if (node.Inputs.FirstOrDefault(i => i.Id == wire.GetInputId()) != null)
                    {
                        Wires.Remove(wire);
                        continue;
                    }
                if (node.Outputs != null)
                    if (node.Outputs.FirstOrDefault(i => i.Id == wire.GetOutputId()) != null)
                    {
                        Wires.Remove(wire);
                        continue;
                    }


            }
           
        }

        public void AddNode(GraphNodeModel node)
        {
            Nodes.Add(node);
        }
        /// <summary>
        /// The pasted schema's node and wire objects are moved into this schema, not copied. When
        /// min.IsEmpty holds, the group's lowest corner is placed at Center minus half the bounds
        /// size, with z set to 0. If Center is (100,100) and GetSize gives (40,20) for corners from
        /// (0,0) to (40,20), every node shifts by (80,90). Nodes for which IsStartLabel is true are
        /// shifted but not added, though their wires still are.
        /// </summary>
        public void AddSchema(GraphSchemaModel graphSchema, BuildContext buildContext, bool generatenewid = true)
        {
            var min=new Vector();
            if (generatenewid)
            {
                graphSchema.GenerateNewIds();
            }
            var bounds = new Bounds();
            foreach (var e in graphSchema.Nodes)
            {
                bounds.Test(e.Bounds.Min);
            }
            if (min.IsEmpty)
            {
                min = Center - bounds.GetSize()/2;
                min.z = 0;
            }
            foreach (var e in graphSchema.Nodes)
            {
                e.Bounds.Min += min - bounds.Min;
                e.Bounds.Max += min - bounds.Min;
                if(!e.IsStartLabel())
                    AddNode(e);
            }
            foreach (var e in graphSchema.Wires)
            {
                Wires.Add(e);
            }
            var pa = new BuildArgs();
            pa.GraphSchema = this;
            pa.BuildContext = buildContext;
            pa.OutputInfo = null;
            // Reconstruction runs after all nodes and wires are in place, with this schema as the
            // target.
            foreach (var e in graphSchema.Nodes)
            {
                (e as IGraphNodeReconstructible)?.Reconstruct(pa);

            }
        }

        public bool HasNode(string id)
        {
            // Compares ids only, returning true for the first match.
            return Nodes.FirstOrDefault(n=>n.Id==id)!=null;
        }
        public void SetOwnerPath(string fullPath)
        {
            OwnerPath = fullPath;
        }
    }
}
