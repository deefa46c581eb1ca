/*
 * Execution node that jumps to a label. The target is either the fixed LabelName, which is checked
 * against the build's labels when the graph is compiled, or a hidden input whose upstream
 * calculation supplies the name at run time. Setting LabelName removes or restores that input. The
 * resulting ScriptNodeGoto carries both the source node and the fixed name.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [BranoniaDescription("GoTo description")]
    [BranoniaCategory("Script category")]
    [BranoniaDisplayName("GoTo")]
    [BranoniaBrowsable(true)]
    [NodesFilter(NodesFilter.All)]
    [GenerateBooster]
    public class GraphNodeGoTo : GraphNodeExecutoinModel, INamed
    {        
        private string _labelName;

        /// <summary>
        /// Title used when LabelName is null or empty.
        /// </summary>
        public const string EmptyName = "<goto>";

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

        /// <summary>
        /// One execution input receives control. No execution output is created here, so nothing
        /// follows the jump inside this node.
        /// </summary>
        public GraphNodeGoTo() : base("Script.GoTo", new Vector(-1000f, -1000f))
        {
            this.ExecutionInputs = new GraphNodeConnectorModel[]
            {
                GraphNodeConnectorModel.CreateExecutionInput()
            };

            // Starts with one hidden input that can supply the label name at run time.
            this.Inputs = new GraphNodeConnectorModel[] { CreateInput() };
        }

        /// <summary>
        /// Turns any connector into the hidden, unnamed input form, so new and reused connectors
        /// get the same settings.
        /// </summary>
        public void CreateInput(GraphNodeConnectorModel input)
        {
            input.Attributes = GraphNodeConnectorAttributes.BrowsableHidden;
            input.Type = GraphNodeConnectorType.InputParameter;
            input.LocalName = string.Empty;
        }

        public GraphNodeConnectorModel CreateInput()
        {
            GraphNodeConnectorModel input = new GraphNodeConnectorModel();
            this.CreateInput(input);
            return input;
        }

        public virtual string LabelName
        {
            get
            {
                return this._labelName;
            }
            // A fixed label name removes the input; clearing the name restores a single input,
            // reusing an existing one if present.
            set
            {
                this._labelName = value;
                
                // When there are two or more inputs, none of these branches apply and Inputs is
                // left as it is.
                if (string.IsNullOrEmpty(this._labelName))
                {                   
                    if (this.Inputs == null)
                    {
                        this.Inputs = new GraphNodeConnectorModel[] { CreateInput() };
                    }
                    else if (this.Inputs.Length == 0)
                    {
                        this.Inputs = new GraphNodeConnectorModel[] { CreateInput() };
                    }
                    else if (this.Inputs.Length == 1)
                    {
                        this.CreateInput(this.Inputs[0]);
                    }
                }
                else
                {
                    // With Inputs null, OnCreateScriptNode takes the path that checks the label at
                    // build time.
                    this.Inputs = null;
                }
            }
        }                 

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            // FirstOrDefault gives null for both a null and an empty Inputs, and both cases lead
            // to the label check below.
            var input = (this.Inputs?.FirstOrDefault());

            ScriptNodeCalculation labelNameSource = null;
            if(input != null)
            {
                OutputInfo outputInfo = e.GraphSchema.FindInputNode(input.Id);
                if (outputInfo != null)
                {
                    // A result that is not a ScriptNodeCalculation becomes null through the as
                    // cast.
                    labelNameSource = outputInfo.Node.CreateScriptNode(e.Copy(outputInfo)) as ScriptNodeCalculation;
                }
            }

            // The label is checked only when no input exists; a connected or unconnected input
            // leaves resolution to run time.
            if (input == null)
            {
                // Label names are compared with ordinal string equality, so case matters: "Loop"
                // does not match a label named "loop".
                var hasLabel = e.Labels.
                    FirstOrDefault(l => l.LabelName == this.LabelName) != null;

                // ExitLabel is accepted without a matching label node.
                if (!hasLabel 
                    && (this.LabelName != ExitLabel))
                {
                    throw new GraphNodeException(this, $"unable link label {LabelName}");
                }
            }

            // When the input exists but is unconnected, LabelNameSource is null and only
            // LabelName, which may be null, is passed on.
            return new ScriptNodeGoto()
            {
                LabelNameSource = labelNameSource,
                LabelName = this.LabelName,
            };
        }

        /// <summary>
        /// Search text is the title with a prefix, e.g. "goto: &lt;goto&gt;" for a node without a
        /// label name.
        /// </summary>
        public override string GetFindTitleText()
        {
            return $"goto: {this.GetTitleText()}";
        }

        public override string GetTitleText()
        {
            if (string.IsNullOrEmpty(this.LabelName))
            {
                return EmptyName;
            }
            return this.LabelName;
        }

        /// <summary>
        /// Always null, so this node exposes no name through INamed even when LabelName is set.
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
