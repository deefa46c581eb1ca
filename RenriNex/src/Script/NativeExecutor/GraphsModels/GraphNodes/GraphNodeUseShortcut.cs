/*
 * Models a node that refers to a script shortcut, either by a fixed ShortcutName or by a name fed
 * into its single hidden input. Setting ShortcutName switches between these modes by adding or
 * removing that input. OnCreateScriptNode turns the node into a ScriptNodeShortcut and compiles
 * the input's source when one is connected.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes {
    [BranoniaDisplayName("UseShortcut")]
    [BranoniaCategory("Script category")]
    [BranoniaDescription("UseShortcut description")]
    [GenerateBooster]
    [NodesFilter(NodesFilter.All)]
    [BranoniaBrowsable(true)]
    public class GraphNodeUseShortcut : GraphNodeModel, INamed {
        private string _shortcutName;
        /// <summary>
        /// Title shown when no shortcut name is set.
        /// </summary>
        public const string EmptyName = "<shortcut>";

        public virtual string ShortcutName {
            get {
                return _shortcutName;
            }
            set {
                _shortcutName = value;
                // An empty name means the name comes from an input, so exactly one input is
                // ensured: it is created when absent or empty, or an existing single connector is
                // reconfigured in place rather than replaced.
                if (string.IsNullOrEmpty(_shortcutName)) {
                    if (Inputs == null) {
                        Inputs = new[] { CreateInput() };
                    } else if (Inputs.Length == 0) {
                        Inputs = new[] { CreateInput() };
                    } else if (Inputs.Length == 1) {
                        CreateInput(Inputs[0]);
                    }
                } else {
                    // A fixed name removes the input entirely.
                    Inputs = null;
                }
            }
        }

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Yellow;

        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader;

        /// <summary>
        /// The single output is hidden from browsing, and the node starts with an input because no
        /// name is set yet.
        /// </summary>
        public GraphNodeUseShortcut()
            : base("Script.CreateShortcut", new Vector(-1000, -1000)) {
            Outputs = new[] {
                new GraphNodeConnectorModel() {
                    Attributes = GraphNodeConnectorAttributes.BrowsableHidden,
                    LocalName = ConnectorOutName,
                   Type= GraphNodeConnectorType.OutputParameter
                }
            };
            Inputs = new[]{
                CreateInput()
            };
        }

        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var inp = Inputs?.FirstOrDefault();
            ScriptNodeCalculation inpNode = null;
            if (inp != null) {
                var inputInfo = e.GraphSchema.FindInputNode(inp.Id);
                if (inputInfo != null) {
                    inpNode = inputInfo.Node.CreateScriptNode(e.Copy(inputInfo)) as ScriptNodeCalculation;
                }
            }
            // Without an input, the name must match a shortcut declared in the build arguments, or
            // else the build fails. With an input that has no connection, ShortcutNameSource stays
            // null.
            if (inp == null && e.Shortcuts.FirstOrDefault(l => l.ShortcutName == ShortcutName) == null) {
                throw new GraphNodeException(this, string.Format("unable link shortcit {0}", ShortcutName));
            }
            var scriptNode = new ScriptNodeShortcut {
                ShortcutNameSource = inpNode,
                ShortcutName = ShortcutName
            };
            return scriptNode;
        }

        /// <summary>
        /// Configures an existing connector as the hidden name input.
        /// </summary>
        public void CreateInput(GraphNodeConnectorModel input) {
            input.LocalName = ConnectorInName;
            input.Attributes = GraphNodeConnectorAttributes.BrowsableHidden;
            input.Type = GraphNodeConnectorType.InputParameter;
        }

        public GraphNodeConnectorModel CreateInput() {
            var inp = new GraphNodeConnectorModel();
            CreateInput(inp);
            return inp;
        }

        public override string GetTitleText() {
            if (string.IsNullOrEmpty(ShortcutName)) {
                return EmptyName;
            }
            return ShortcutName;
        }

        string INamed.Name {
            get { return ShortcutName; }
        }
    }
}
