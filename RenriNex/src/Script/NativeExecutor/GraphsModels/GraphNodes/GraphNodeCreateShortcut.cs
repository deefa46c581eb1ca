/*
 * Graph node that gives a value a name. When it is placed, OnCreate picks the first free
 * "shortcutN" name among the schema's shortcut nodes. When the graph is built, OnCreateScriptNode
 * builds whatever feeds its single hidden input and wraps it in a ScriptNodeCreateShortcut. The
 * title and INamed.Name both read ShortcutName.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    /// <summary>
    /// Node that stores the value of its single input under a name other nodes can refer to.
    /// </summary>
    [BranoniaCategory("Script category")]
    [BranoniaDescription("CreateShortcut description")]
    [BranoniaDisplayName("CreateShortcut")]
    [BranoniaBrowsable(true)]
    [NodesFilter(NodesFilter.All)]
    [GenerateBooster]
    public class GraphNodeCreateShortcut : GraphNodeModel, INamed
    {
        /// <summary>
        /// Returned by GetTitleText when ShortcutName is null or empty.
        /// </summary>
        public const string EmptyName = "<undefined>";

        /// <summary>
        /// The setter does no checks, so a name set by hand can repeat another shortcut's name;
        /// only OnCreate searches for a free one.
        /// </summary>
        public virtual string ShortcutName
        {
            get; 
            set;
        }

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle
        {
            get
            {
                return GraphColorStyle.Yellow;
            }
        }

        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style
        {
            get
            {
                return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader;
            }
        }

        /// <summary>
        /// Every shortcut has exactly one hidden input; OnCreateScriptNode relies on Inputs[0].
        /// </summary>
        public GraphNodeCreateShortcut() : base("Script.CreateShortcut", new Vector(-1000f, -1000f))
        {          
            this.Inputs = new GraphNodeConnectorModel[] { new GraphNodeConnectorModel()
            {
                Attributes = GraphNodeConnectorAttributes.BrowsableHidden,
                LocalName = ConnectorInName,
                Type = GraphNodeConnectorType.InputParameter
            } };
        }

        public override void OnCreate(CreateNodeArgs e)
        {
            // Nodes with a null ShortcutName never match a candidate, because the null-conditional
            // gives null.
            var shortcuts = e.GraphSchema.Nodes.OfType<GraphNodeCreateShortcut>().ToArray();
            string shortcutName = string.Empty;

            // With n existing shortcuts, trying indexes 0 to n always finds a free name, e.g.
            // "shortcut0" and "shortcut1" taken gives "shortcut2"; the match ignores case.
            for(int i = 0; i <= shortcuts.Length; i++)
            {
                shortcutName = "shortcut" + i;

                if (shortcuts.
                    FirstOrDefault(p => p.ShortcutName?.ToLower() == shortcutName) == null)
                {
                    break;
                }
            }

            this.ShortcutName = shortcutName;

            // The name is assigned before the base OnCreate runs.
            base.OnCreate(e);
        }

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            // Takes the hidden input created by the constructor, so Inputs must still hold at
            // least one connector here.
            GraphNodeConnectorModel graphNodeConnectorModel = this.Inputs[0];
            OutputInfo outputInfo = e.GraphSchema.FindInputNode(graphNodeConnectorModel.Id);
            if (outputInfo == null)
            {
                // A shortcut with nothing connected cannot be built.
                throw new GraphNodeArgumetException(this, graphNodeConnectorModel);
            }

            // The upstream node is built with a copy of the args that points at its own output. A
            // result that is not a ScriptNodeCalculation leaves Shortcut null through the as cast.
            return new ScriptNodeCreateShortcut()
            {
                Shortcut = outputInfo.Node.CreateScriptNode(e.Copy(outputInfo)) as ScriptNodeCalculation
            };
        }

        public override string GetTitleText()
        {
            if (string.IsNullOrEmpty(this.ShortcutName))
            {
                return EmptyName;
            }
            return ShortcutName;
        }

        /// <summary>
        /// Returns ShortcutName as it is, even when it is null or empty, whereas the title
        /// substitutes EmptyName.
        /// </summary>
        string INamed.Name
        {
            get
            {
                return this.ShortcutName;
            }
        }
    }
}
