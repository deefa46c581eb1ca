/*
 * Describes a script exit node with one execution input, drawn red with no header, that the
 * parameterless constructor places at (-1000, -1000). When a script is built, it becomes a
 * ScriptNodeExit numbered by its position among the schema's exit nodes. Its title shows ExitName,
 * or "<exit>" when that name is empty. Through INamed it reports no name.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [BranoniaDescription("Exit description")]
    [BranoniaCategory("Script category")]
    [BranoniaDisplayName("Exit")]
    [BranoniaBrowsable(true)]
    [NodesFilter(NodesFilter.All)]
    [GenerateBooster]
    public class GraphNodeExit : GraphNodeExecutoinModel, INamed
    {
        public const string EmptyName = "<exit>";

        private string _labelName;

        public virtual string ExitName
        {
            get;
            set;
        }

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle
        {
            get
            {
                return GraphColorStyle.Red;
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

        public GraphNodeExit() : base("Script.Exit", new Vector(-1000f, -1000f))
        {
            this.ExecutionInputs = new GraphNodeConnectorModel[]
            {
                GraphNodeConnectorModel.CreateExecutionInput()
            };
        }       

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            // Exits are numbered in GraphSchema.Nodes order, so the third exit gets ExitIndex 2,
            // and an exit missing from the schema gets -1.
            var exits = e.GraphSchema.Nodes.OfType<GraphNodeExit>().ToList();
            return new ScriptNodeExit()
            {
                ExitIndex = exits.IndexOf(this)
            };
        }

        public override string GetTitleText()
        {
            // A null or empty ExitName falls back to EmptyName.
            if (string.IsNullOrEmpty(this.ExitName))
            {
                return EmptyName;
            }
            return this.ExitName;
        }

        /// <summary>
        /// The explicit INamed implementation always returns null, whatever ExitName holds.
        /// </summary>
        string INamed.Name
        {
            get
            {
                return null;
            }
        }
    }
}
