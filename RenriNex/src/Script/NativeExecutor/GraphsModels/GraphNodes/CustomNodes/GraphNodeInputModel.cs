/*
 * Graph node that declares a script parameter, exposing it through one output and taking an
 * optional default value on its "DefValue" input. On creation it picks the first free name of the
 * form p0, p1 and so on among the schema's other input nodes. When compiled, it builds a
 * ScriptNodeParameter carrying the name, the node Id and a default value. As a side effect,
 * compiling also caches that default in DefaultValue. AfterClone rebinds the output's name source
 * to the clone and resets its default input.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using RenriNex;
    using RenriNex.Core;
    using System;
    using System.Linq;
    using RenriNex.Localization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Resources;

	[BranoniaCategory("Script category")]
	[GenerateBooster]
	[BranoniaBrowsable(true)]
	[BranoniaDescription("Input description")]
	[BranoniaDisplayName("Input")]
	[NodesFilter(NodesFilter.All)]
	public class GraphNodeInputModel : GraphNodeModel, INamed, ICloneListener, IDefaultValue
	{
		/// <summary>
		/// Filled only by CreateParameterScriptNode, so DefaultValue is null until the node has
		/// been built once.
		/// </summary>
		private ScriptNodeCalculation _defaultValue;

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override bool DisplayCategory { get { return false; } }

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphColorStyle ColorStyle
		{
			get
			{
				return GraphColorStyle.Red;
			}
		}

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphNodeStyle Style { get { return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader; } }

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public ScriptNodeCalculation DefaultValue
        {
			get
			{
				return _defaultValue;
			}
		}
		/// <summary>
		/// Возвращает или задает редактор
		/// </summary>
		public GraphNodeInputEditor Editor { get; set; }

		/// <summary>
		/// The output's NameSources points at this node, so the output's label follows Name, which
		/// is also ParameterName.
		/// </summary>
		public GraphNodeInputModel() : base("parameterName", new Vector(-10000, -10000))
		{
			Color = Color.LightCoral;
			Outputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					NameSources = new INamed[] { this },
					Type = GraphNodeConnectorType.OutputParameter,
				}
			};
			
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "DefValue",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}

		public GraphNodeInputModel(string title, string name) : base(title, new Vector(-10000, -10000))
		{
			Name = name;
			Outputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					NameSources = new INamed[] { this },
					Type = GraphNodeConnectorType.OutputParameter,
				}
			};
			
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "DefValue",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}
		
		/// <inheritdoc />
		public override void Build()
		{
			// Restores the "DefValue" input only when Inputs is missing; an existing input and its
			// value are kept.
			if (Inputs == null)
			{
				Inputs = new GraphNodeConnectorModel[]
				{
					new GraphNodeConnectorModel()
					{
						LocalName = "DefValue",
						Type = GraphNodeConnectorType.InputParameter,
					}
				};
			}
		}

		/// <inheritdoc />
		public override void OnCreate(CreateNodeArgs e)
		{
			// With n existing input nodes, candidates p0..pn are tried, and n nodes can occupy at
			// most n of those n+1 names, so a free one is found. Existing names are lowercased
			// before comparing. For example, with nodes named "P0" and "p2", p0 is taken, so the
			// result is p1.
			var arr = e.GraphSchema.Nodes.OfType<GraphNodeInputModel>().ToArray();
			var name = string.Empty;
			for (var i = 0; i <= arr.Length; i++)
			{
				name = 'p' + i.ToString();
				if (arr.FirstOrDefault(p => p.Name.ToLower() == name) == null)
					break;
			}
			ParameterName = name;
			base.OnCreate(e);
		}

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			return CreateParameterScriptNode(e);
		}

		public ScriptNode CreateParameterScriptNode(BuildArgs e)
		{
            // A wired node wins over the typed value; otherwise a constant is made from the
            // literal value, even when that is null. If Inputs is null or empty, the previously
            // cached default is reused.
            if (Inputs != null && Inputs.Length > 0)
            {
                var info = e.GraphSchema.FindInputNode(Inputs[0].Id);
                if (info != null)
                {
                    _defaultValue = info.Node.CreateScriptNode(e.Copy(info)) as ScriptNodeCalculation;
                }
                else
                {
                    _defaultValue = new ScriptNodeConstant() { Value = Inputs[0].Value };
                }
            }

			// The parameter carries this node's Id along with the name, and the default computed
			// above.
			return new ScriptNodeParameter()
			{
				ParameterName = ParameterName,
				Id = Id,
                DefaultValue = _defaultValue
			};
		}

		/// <summary>
		/// Alias for the node's Name, so renaming the parameter also renames the output label
		/// through NameSources.
		/// </summary>
		public string ParameterName
		{
			get { return Name; }
			set { Name = value; }
		}

		string INamed.Name
		{
			get
			{
				return Name;
			}
		}

		/// <inheritdoc />
		public void AfterClone()
		{
			// The clone's output must name itself rather than the source node. Replacing Inputs
			// discards any default value the original had typed in.
			Outputs[0].NameSources = new INamed[] { this };
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "DefValue",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}
	}
}
