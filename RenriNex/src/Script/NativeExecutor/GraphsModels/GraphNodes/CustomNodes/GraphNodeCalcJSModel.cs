/*
 * A graph node that evaluates a script text against a configurable list of named parameters and
 * produces one output. ParametersCount sizes the input connectors and gives them default names,
 * and Parameters renames them. ScriptText doubles as the node's INamed name, so the output label
 * shows the script. At build time every input must be linked: each upstream node is built into a
 * calculation and passed, together with the input names, the text and the breakpoints, to a
 * ScriptNodeCalcJS.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("CalcJS description")]
    [BranoniaDisplayName("CalcJS")]
    [BranoniaCategory("Script category")]
    public class GraphNodeCalcJSModel : GraphNodeModel, IScriptText, INamed {
        #region Constructor

        /// <summary>
        /// Backing value for ParametersCount. Inputs is resized to this length whenever the count
        /// is set.
        /// </summary>
        int _parametersCount;

        string _scriptText;
        [BranoniaBrowsable(false)]
        public override GraphNodeConnectorModel[] Outputs {
            get {
                return base.Outputs;
            }
            // Every output is named after this node, whose name is the script text, so the label
            // follows edits to the script.
            set {
                base.Outputs = value;
                if (base.Outputs != null) {
                    foreach (var outp in base.Outputs) {
                        if (outp != null) {
                            outp.NameSources = new INamed[] { this };
                        }
                    }
                } else {
                    // Assigning null installs one default output instead, so Outputs is never left
                    // null.
                    Outputs = new[]{
                        new GraphNodeConnectorModel {
                            NameSources = new INamed[] { this },
                            Type= GraphNodeConnectorType.OutputParameter
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Returns the node itself, so the script editor works directly on this node's script text.
        /// </summary>
        [BranoniaTypeEditor("JSScriptText")]
        [BranoniaBrowsable(true)]
        public IScriptText JSScript {
            get {
                return this;
            }
        }

        /// <summary>
        /// With no position given, the node starts at (-10000, -10000). Both constructors install
        /// the single output through the Outputs setter, which links its name to this node.
        /// </summary>
        public GraphNodeCalcJSModel()
            : base("Script.CalcJS", new Vector(-10000, -10000)) {
            Outputs = new[]{
                new GraphNodeConnectorModel {
                    NameSources = new INamed[] { this },
                    Type= GraphNodeConnectorType.OutputParameter
                }
            };
        }

        public GraphNodeCalcJSModel(Vector position)
            : base("Script.CalcJS", position) {
            Outputs = new[]{
                new GraphNodeConnectorModel {
                    NameSources = new INamed[] { this },
                    Type= GraphNodeConnectorType.OutputParameter
                }
            };
        }

        #endregion Constructor

        [BranoniaBrowsable(true)]
        public string[] Parameters {
            get {
                if (Inputs == null) {
                    return new string[0];
                }
                return Inputs.Select(inp => inp.Name).ToArray();
            }
            // Sets the count first so Inputs has exactly value.Length entries before they are
            // renamed.
            set {
                // Null clears every input. For example, setting {"a","b"} while the count is 3
                // shrinks Inputs to two and names them a and b, which replaces the default names
                // p0 and p1.
                if (value == null) {
                    ParametersCount = 0;
                    return;
                }
                ParametersCount = value.Length;
                for (int i = 0; i < Inputs.Length; i++) {
                    Inputs[i].LocalName = value[i];
                }
            }
        }

        [BranoniaBrowsable(true)]
        public int ParametersCount {
            get {
                return _parametersCount;
            }
            set {
                // A negative count makes Array.Resize throw after the field has already been
                // stored.
                _parametersCount = value;
                // Shrinking drops trailing inputs; new or unnamed inputs are given "p" plus their
                // index, e.g. p0, p1.
                System.Array.Resize(ref Inputs, _parametersCount);

                // Only null slots and empty names are filled in, so connectors that survive a
                // resize keep their ids and names.
                for (var i = 0; i < Inputs.Length; i++) {
                    if (Inputs[i] == null) {
                        Inputs[i] = new GraphNodeConnectorModel() {
                            Type = GraphNodeConnectorType.InputParameter
                        };
                    }
                    if (string.IsNullOrEmpty(Inputs[i].Name)) {
                        Inputs[i].LocalName = "p" + i;
                    }
                }
            }
        }

        #region OnCreateScriptNode

        /// <summary>
        /// The script text and breakpoints are copied into the new script node before SetScriptNode
        /// receives it along with the output being built.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var scriptNode = new ScriptNodeCalcJS { ScriptText = ScriptText, Bookmarks = Breakpoints };
            SetScriptNode(scriptNode, e.OutputInfo);

            if (Inputs != null) {
                scriptNode.ParametersNames = new string[Inputs.Length];
                scriptNode.ParametersValues = new ScriptNodeCalculation[Inputs.Length];
                // Names and values share index i, so the script sees parameter i under the name of
                // input i. Each upstream node is built with a copy of the build arguments that
                // points at its link.
                for (int i = 0; i < Inputs.Length; i++) {
                    var inp = Inputs[i];
                    var cInp = e.GraphSchema.FindInputNode(inp.Id);
                    // Every parameter must be wired; an unconnected input stops the build.
                    if (cInp == null) {
                        throw new GraphNodeArgumetException(this, inp);
                    }
                    // Because of the as cast, an upstream node that does not produce a
                    // ScriptNodeCalculation leaves a null value in this slot.
                    var calc = cInp.Node.CreateScriptNode(e.Copy(cInp)) as ScriptNodeCalculation;
                    scriptNode.ParametersValues[i] = calc;
                    scriptNode.ParametersNames[i] = inp.Name;
                }
            } else {
                // With no inputs, the script node gets empty arrays rather than null.
                scriptNode.ParametersNames = new string[0];
                scriptNode.ParametersValues = new ScriptNodeCalculation[0];
            }

            return scriptNode;
        }

        #endregion OnCreateScriptNode

        #region IScritpText

        [BranoniaBrowsable(false)]
        public string ScriptText {
            get {
                return _scriptText;
            }
            set {
                _scriptText = value;
                // Refreshes the output name source so the displayed label picks up the new text.
                if (Outputs?.Length > 0 && Outputs[0] != null) {
                    Outputs[0].NameSources = new INamed[] { this };
                }
            }
        }

        #endregion IScritpText

        #region INamed
        /// <summary>
        /// This explicit name is the script text, which is what the outputs' name sources display.
        /// </summary>
        string INamed.Name {
            get { return ScriptText; }
        }

        #endregion

        #region IDebugableText
        /// <summary>
        /// Starts as an empty array, so Breakpoints can be copied into the script node without a
        /// null check.
        /// </summary>
        int[] _linesBookmarks = new int[0];

        [BranoniaBrowsable(false)]
        public int[] Breakpoints {
            get {
                return _linesBookmarks;
            }
            set {
                _linesBookmarks = value;

            }
        }
        #endregion
    }
}
