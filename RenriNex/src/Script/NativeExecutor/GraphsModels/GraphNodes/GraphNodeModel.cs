/*
 * Defines the abstract base for nodes in a visual script graph. A node holds execution connectors
 * and data connectors, its layout bounds, and caches of built script nodes. Static factories
 * choose a concrete node subclass from the await type and turn name lists into connector arrays.
 * SortConnectors assigns those connectors to node sides for layout. CreateScriptNode builds each
 * script node once per output slot, caches it, and records any failure in Error and Exception.
 * Call SetStaticParmeters and SetDynamicParameters before using GetProperty or the
 * IDynamicProperty value, because the dynamic parameter count resizes Inputs from the static
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Localization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
	[BranoniaPropertiesOrder(PropertiesOrder.Categorized)]
	public abstract class GraphNodeModel : GraphIdModel, IDynamicProperties, IDynamicProperty
	{
		public const string ConnectorInName = "in";
		public const string ConnectorOutName = "out";

		public const float LoopEndWidth = 50;
		public const float LoopEndHeight = 20;

		/// <summary>
		/// Set only through MarkOwner and read only by HasOwner; it is not derived from the Owner
		/// field.
		/// </summary>
		private bool _hasOwner;

		[BranoniaPropertyIgnore] public GraphSchemaModel Owner;
		public bool Blocking;
		public string Title;

		public const string StartLabel = "start";
		public const string ExitLabel = "exit";

		public string Name;
		public Bounds Bounds;
		public Bounds LoopEnd;

		public string[] InnerText;

		public GraphNodeConnectorModel[] ExecutionInputs;
		public GraphNodeConnectorModel[] ExecutionOutputs;
		/// <summary>
		/// Starts as an empty array rather than null, so a fresh node has no outputs and
		/// FirstOutputId returns null instead of failing.
		/// </summary>
		private GraphNodeConnectorModel[] _outputs = new GraphNodeConnectorModel[0];

		public GraphNodeConnectorModel[] AllParameters;
		public GraphNodeConnectorModel[] Inputs;

		private ResizingMode _resizingMode;

		public int DrawOrder = -1;
		public Color Color = Color.White;

		protected GraphNodeException Exception;

		/// <summary>
		/// Both caches start with one slot, so slot 0 always exists; ResizeNodesCache grows them on
		/// demand.
		/// </summary>
		public ScriptNode[] ExecutionScriptNodes = new ScriptNode[1];
		public ScriptNode[] OutputScriptNodes = new ScriptNode[1];

		public string Hint;

		/// <summary>
		/// Names of the fixed leading inputs. GetProperty and the IDynamicProperty value read its
		/// Length when a dynamic type is set, so it must be assigned first.
		/// </summary>
		internal string[] StaticParmeters;
		internal Type DynamicParmetersType;
		/// <summary>
		/// Prefix for generated dynamic input names, giving names such as "p00 ".
		/// </summary>
		internal string DynamicParmetersName = "p";

		public abstract ScriptNode OnCreateScriptNode(BuildArgs e);

		protected GraphNodeModel()
		{
		}

		/// <summary>
		/// Returns "Category.DisplayName" only when both attributes are present, e.g. "Math.Add";
		/// otherwise it returns null and the constructor keeps its title argument. GetTitleText
		/// later splits this on the dot.
		/// </summary>
		private static string GetNameFromAttributes(object instance)
		{
			var at = instance.GetType().GetTypeInfo().GetCustomAttribute<BranoniaDisplayNameAttribute>();
			var ct = instance.GetType().GetTypeInfo().GetCustomAttribute<BranoniaCategoryAttribute>();
			if (ct == null) return null;
			if (at == null) return null;
			return "" + ct.Value + "." + at.Value;
		}

		private static string GetDescriptionFromAttributes(object instance)
		{
			var desc = instance.GetType().GetTypeInfo().GetCustomAttribute<BranoniaDescriptionAttribute>();
			if (desc == null) return null;
			return desc.Value;
		}

		protected void SetResizingMode(ResizingMode mode)
		{
			_resizingMode = mode;
		}

		[BranoniaBrowsable(false)]
		public virtual GraphNodeStyle Style
		{
			get { return GraphNodeStyle.None; }
		}

		[BranoniaBrowsable(false)]
		public virtual GraphColorStyle ColorStyle
		{
			get { return GraphColorStyle.Default; }
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Comment")]
		[BranoniaCategory("Comment")]
		public string Comment { get; set; }

		[BranoniaBrowsable(false)]
		public virtual GraphNodeConnectorModel[] Outputs
		{
			get { return _outputs; }
			set { _outputs = value; }
		}

		[BranoniaBrowsable(false)]
		public virtual bool IsAwait
		{
			get { return false; }
		}

		/// <summary>
		/// Nodes without a ResizingAttribute get ResizingMode.None, which SizeAttributes maps to
		/// GraphNodeSizeAttributes.None.
		/// </summary>
		private static ResizingMode GetResizingModeFromAttributes(object instance)
		{
			var areaAttr = instance.GetType().GetTypeInfo().GetCustomAttribute<ResizingAttribute>();
			if (areaAttr == null)
				return ResizingMode.None;
			return areaAttr.ResizingMode;
		}

		/// <summary>
		/// Attributes are read from the runtime type, so a subclass's own attributes decide the
		/// title, hint and resize mode. Bounds start as a 1×1 box at the given position.
		/// </summary>
		protected GraphNodeModel(string title, Vector position)
		{
			_resizingMode = GetResizingModeFromAttributes(this);

			var branoniaTitile = GetNameFromAttributes(this);
			Title = branoniaTitile ?? title;
			Hint = GetDescriptionFromAttributes(this);
			Bounds = new Bounds(position, position + new Vector(1, 1));
		}

		/// <summary>
		/// Yields lazily in a fixed order: execution inputs, execution outputs, data inputs, data
		/// outputs. Null arrays are skipped, and the arrays are read when enumerated, not when this
		/// is called.
		/// </summary>
		public IEnumerable<GraphNodeConnectorModel> GetAllConnectors()
		{
			if (ExecutionInputs != null)
				foreach (var i in ExecutionInputs)
					yield return i;

			if (ExecutionOutputs != null)
				foreach (var i in ExecutionOutputs)
					yield return i;

			if (Inputs != null)
				foreach (var i in Inputs)
					yield return i;

			if (Outputs != null)
				foreach (var i in Outputs)
					yield return i;
		}

		/// <summary>
		/// Matches on Name and returns the first hit, so with duplicate names only the first
		/// connector's Id is found. Returns null when Inputs is null or nothing matches.
		/// </summary>
		public string FindInputId(string name)
		{
			if (Inputs == null)
				return null;
			var input = Inputs.FirstOrDefault(i => i.Name == name);
			if (input != null)
				return input.Id;
			return null;
		}

		public string FirstOutputId()
		{
			if (Outputs == null)
				return null;
			var input = Outputs.FirstOrDefault();
			if (input != null)
				return input.Id;
			return null;
		}

		public string FindOutputId(string name)
		{
			if (Outputs == null)
				return null;
			var input = Outputs.FirstOrDefault(i => i.Name == name);
			if (input != null)
				return input.Id;
			return null;
		}

		public string FirstExecutionOutputId()
		{
			if (ExecutionOutputs == null)
				return null;
			var input = ExecutionOutputs.FirstOrDefault();
			if (input != null)
				return input.Id;
			return null;
		}

		public string FindExecutionOutputId(string name)
		{
			if (ExecutionOutputs == null)
				return null;
			var input = ExecutionOutputs.FirstOrDefault(i => i.Name == name);
			if (input != null)
				return input.Id;
			return null;
		}

		public static GraphNodeModel CreateExecutionStart(Vector position)
		{
			var r = new GraphNodeStart
				{
					Bounds = new Bounds(position, position + new Vector(1, 1)),
				};
			return r;
		}

		/// <summary>
		/// Execution outputs are set to an empty array rather than null, so IsExecutongNode is true
		/// and SortConnectors takes its first branch.
		/// </summary>
		public static GraphNodeModel CreateExecutionEnd(string title, Vector position)
		{
			var r = CreateExecuitonNode(title, position, null, null, AwaitType.None);
			r.ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
			r.ExecutionOutputs = new GraphNodeConnectorModel[0];
			return r;
		}
		public static GraphNodeModel CreateExecutionNode(string title, Vector position, string[] inputs, AwaitType awaitable)
		{
			var r = CreateExecuitonNode(title, position, inputs, null, awaitable);
			r.ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
			r.ExecutionOutputs = new[] { GraphNodeConnectorModel.CreateExecutionOutput() };
			return r;
		}

		/// <summary>
		/// Each name becomes one connector with that LocalName. Enumerable.Select throws
		/// ArgumentNullException if executionInputs or executionOutputs is null, whereas null data
		/// arrays stay null.
		/// </summary>
		public static GraphNodeModel CreateExecutionNode(string title, Vector position, string[] executionInputs, string[] executionOutputs, string[] inputs, string[] outputs, AwaitType awaitable)
		{
			var r = CreateExecuitonNode(title, position, inputs, outputs, awaitable);
			r.ExecutionInputs = executionInputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.ExecutionInput }).ToArray();
			r.ExecutionOutputs = executionOutputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.ExecutionOutput }).ToArray();
			return r;
		}

		/// <summary>
		/// Here the outputs names become execution outputs, and data outputs are left null. The
		/// parameter order is outputs first, then inputs.
		/// </summary>
		public static GraphNodeModel CreateExecutionNode(string title, Vector position, string[] outputs, string[] inputs, AwaitType awaitable)
		{
			var r = CreateExecuitonNode(title, position, inputs, null, awaitable);
			r.ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
			r.ExecutionOutputs = outputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.ExecutionOutput }).ToArray();
			return r;
		}

		/// <summary>
		/// Gives a branching node one execution input plus one execution output per name. Inputs
		/// become data parameters and the node has no data outputs.
		/// </summary>
		public static GraphNodeModel CreateIfNode(string title, Vector position, string[] outputs, string[] inputs)
		{
			var r = CreateIfExecuitonNode(title, position, inputs, null);
			r.ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
			r.ExecutionOutputs = outputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.ExecutionOutput }).ToArray();
			return r;
		}

		public static GraphNodeModel CreateIfExecuitonNode(string title, Vector position, string[] inputs, string[] outputs)
		{
			var r = new GraphNodeIfModel
			{
				Title = title,
				Bounds = new Bounds(position, position + new Vector(1, 1)),
				Inputs = inputs == null ? null : inputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.InputParameter }).ToArray(),
				Outputs = outputs == null ? null : outputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.OutputParameter }).ToArray(),
			};
			return r;
		}

		/// <summary>
		/// AwaitType.User yields the operation model and Always yields the async model. Every other
		/// value, including None, yields the sync model. Null inputs or outputs stay null.
		/// </summary>
		public static GraphNodeModel CreateExecuitonNode(string title, Vector position, string[] inputs, string[] outputs, AwaitType awaitable)
		{
			if (awaitable == AwaitType.User)
			{
				var r = new GraphNodeExecutoinOperationModel
				{
					Title = title,
					Bounds = new Bounds(position, position + new Vector(1, 1)),
					Inputs = inputs == null ? null : inputs.Select(i => new GraphNodeConnectorModel { LocalName = i, Type = GraphNodeConnectorType.InputParameter }).ToArray(),
					Outputs = outputs == null ? null : outputs.Select(i => new GraphNodeConnectorModel { LocalName = i, Type = GraphNodeConnectorType.OutputParameter }).ToArray(),
				};
				return r;
			}
			if (awaitable == AwaitType.Always)
			{
				var r = new GraphNodeExecutoinAsyncOperationModel
				{
					Title = title,
					Bounds = new Bounds(position, position + new Vector(1, 1)),
					Inputs = inputs == null ? null : inputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.InputParameter }).ToArray(),

					Outputs = outputs == null ? null : outputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.OutputParameter }).ToArray(),
				};
				return r;
			}
			else
			{
				var r = new GraphNodeSyncExecutoinOperationModel
				{
					Title = title,
					Bounds = new Bounds(position, position + new Vector(1, 1)),
					Inputs = inputs == null ? null : inputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.InputParameter }).ToArray(),
					Outputs = outputs == null ? null : outputs.Select(i => new GraphNodeConnectorModel { LocalName = i, Type = GraphNodeConnectorType.OutputParameter }).ToArray(),
				};
				return r;


			}
		}

		/// <summary>
		/// Has no execution connectors, so SortConnectors places its inputs on the left and its
		/// outputs on the right.
		/// </summary>
		public static GraphNodeModel CreateNode(string title, Vector position, string[] inputs, string[] outputs)
		{
			return new GraphNodeCalcOperationModel
			{
				Title = title,
				Bounds = new Bounds(position, position + new Vector(1, 1)),
				Inputs = inputs == null ? null : inputs.Select(i => new GraphNodeConnectorModel() { LocalName = i, Type = GraphNodeConnectorType.InputParameter }).ToArray(),
				Outputs = outputs == null ? null : outputs.Select(i => new GraphNodeConnectorModel { LocalName = i, Type = GraphNodeConnectorType.OutputParameter }).ToArray(),
			};
		}

		/// <summary>
		/// The single output connector uses the constant's value as its LocalName. The node has no
		/// inputs.
		/// </summary>
		public static GraphNodeModel CreateConstNode(string title, Vector position, string value)
		{
			return new GraphNodeConstModel
			{
				Title = title,
				Bounds = new Bounds(position, position + new Vector(1, 1)),
				Inputs = null,
				Outputs = new[] { new GraphNodeConnectorModel { LocalName = value, Type = GraphNodeConnectorType.OutputParameter } },
				Value = value
			};
		}

		public virtual void OnCreate(CreateNodeArgs e)
		{
		}

		public virtual void Build()
		{
		}

		/// <summary>
		/// The result depends only on ExecutionInputs being non-null; ExecutionOutputs does not
		/// change it.
		/// </summary>
		public bool IsExecutongNode()
		{
			if (ExecutionInputs != null && ExecutionOutputs != null)
			{
				return true;
			}
			if (ExecutionInputs != null)
			{
				return true;
			}
			return false;
		}

		public SortedConnectors SortConnectors()
		{
			var connectors = new SortedConnectors();

			// Execution inputs go on the left. Execution outputs go on the right unless flagged
			// LocationLoopEnd. Data inputs go left or bottom according to their location, and data
			// outputs always go to the bottom.
			if (ExecutionInputs != null && ExecutionOutputs != null)
			{
				foreach (var c in ExecutionInputs)
				{
					connectors.LeftConnectors.Add(c);
				}
				foreach (var c in ExecutionOutputs)
				{
					if (((GraphNodeConnectorAttributes)c.Attributes).HasFlag(GraphNodeConnectorAttributes.LocationLoopEnd))
						connectors.LoopEndConnectors.Add(c);
					else
						connectors.RightConnectors.Add(c);
				}
				if (Inputs != null)
				{
					foreach (var c in Inputs)
					{
						if (c.GetLocation() == ParameterLocation.Left)
							connectors.LeftConnectors.Add(c);
						else
							connectors.BottomConnectors.Add(c);
					}
				}
				if (Outputs != null)
				{
					foreach (var c in Outputs)
					{
						connectors.BottomConnectors.Add(c);
					}
				}
			}
			else if (ExecutionInputs != null)
			{
				// Same placement as above, minus execution outputs, which are null in this branch.
				foreach (var c in ExecutionInputs)
				{
					connectors.LeftConnectors.Add(c);
				}
				if (Inputs != null)
				{
					foreach (var c in Inputs)
					{
						if (c.GetLocation() == ParameterLocation.Left)
							connectors.LeftConnectors.Add(c);
						else
							connectors.BottomConnectors.Add(c);
					}
				}
				if (Outputs != null)
				{
					foreach (var c in Outputs)
					{
						connectors.BottomConnectors.Add(c);
					}
				}
			}
			else
			{

				// A pure data node ignores connector locations: inputs go left and outputs go
				// right.
				if (Inputs != null)
				{
					foreach (var c in Inputs)
					{
						connectors.LeftConnectors.Add(c);
					}
				}
				if (Outputs != null)
				{
					foreach (var c in Outputs)
					{
						connectors.RightConnectors.Add(c);
					}
				}
			}

			connectors.CreateNulls();

			return connectors;
		}

		/// <summary>
		/// Plain array indexing; an index beyond the cache throws IndexOutOfRangeException.
		/// </summary>
		public ScriptNode GetOutputScriptNode(int i)
		{
			return OutputScriptNodes[i];
		}

		public ScriptNode GetExecutionScriptNode(int i)
		{
			return ExecutionScriptNodes[i];
		}

		/// <summary>
		/// Returns the cache slot for outputInfo and grows the matching array to index + 1. For
		/// example, OutputIndex 3 on a 1-slot array resizes it to 4, leaving slots 1–3 null. A null
		/// outputInfo gives slot 0. Any non-OutputParameter type grows the execution array.
		/// </summary>
		public int ResizeNodesCache(OutputInfo outputInfo)
		{
			var i = 0;
			if (outputInfo != null)
			{
				i = outputInfo.OutputIndex;
				if (outputInfo.Output.Type == GraphNodeConnectorType.OutputParameter)
				{
					if (OutputScriptNodes.Length <= i)
						Array.Resize(ref OutputScriptNodes, i + 1);
				}
				else
				{
					if (ExecutionScriptNodes.Length <= i)
						Array.Resize(ref ExecutionScriptNodes, i + 1);
				}
			}
			return i;
		}

		/// <summary>
		/// A null outputInfo stores into OutputScriptNodes[0], matching CreateScriptNode's
		/// treatment of a missing OutputInfo.
		/// </summary>
		public void SetScriptNode(ScriptNode node, OutputInfo outputInfo)
		{
			var i = ResizeNodesCache(outputInfo);
			if (outputInfo == null || outputInfo.Output.Type == GraphNodeConnectorType.OutputParameter)
				OutputScriptNodes[i] = node;
			else
			{
				ExecutionScriptNodes[i] = node;
			}
		}

		/// <summary>
		/// A cached node is returned early, without touching Error or Exception. On failure the
		/// slot stays null, so a later call retries OnCreateScriptNode.
		/// </summary>
		public ScriptNode CreateScriptNode(BuildArgs e)
		{
			var index = ResizeNodesCache(e.OutputInfo);
			ScriptNode scriptNode;
			var type = e.OutputInfo == null ? GraphNodeConnectorType.OutputParameter : e.OutputInfo.Output.Type;

			try
			{
				if (type == GraphNodeConnectorType.OutputParameter)
				{
					if (OutputScriptNodes[index] != null)
						return OutputScriptNodes[index];

					scriptNode = OutputScriptNodes[index] = OnCreateScriptNode(e);
				}
				else
				{
					// All execution outputs share slot 0, even though ResizeNodesCache may have
					// grown the execution array to the output index.
					index = 0;

					if (ExecutionScriptNodes[index] != null)
						return ExecutionScriptNodes[index];

					scriptNode = ExecutionScriptNodes[index] = OnCreateScriptNode(e);
				}
			}
			catch (GraphNodeException ex)
			{
				// A GraphNodeException is kept as thrown. Other exceptions are wrapped, keeping
				// only their message, while the original is still logged with the schema's
				// BuildSource plus the node Id.
				Error = true;
				Exception = ex;
				Log.Instance.Exception(ex, e.GraphSchema.BuildSource + Id);
				return null;
			}
			catch (Exception ex)
			{
				Error = true;
				Exception = new GraphNodeException(this, ex.Message);
				Log.Instance.Exception(ex, e.GraphSchema.BuildSource + Id);
				return null;
			}
#pragma warning disable 162
			// Error is cleared only when a node is freshly built; cached returns skip this.
			Error = false;
#pragma warning restore 162
			Exception = null;
			if (scriptNode != null)
			{
				// Tags the built node with "schemaName/nodeName" and this node's Id.
				scriptNode.SetNodeId(e.GraphSchema.Name + "/" + Name, Id);
			}
			return scriptNode;
		}

		public GraphNodeException GetException()
		{
			return Exception;
		}

		public void SetException(GraphNodeException exception)
		{
			Exception = exception;
		}

		public override string ToString()
		{
			return Title;
		}

		[BranoniaBrowsable(false)]
		public virtual int Count
		{
			get
			{
				// Counts one extra property when a dynamic type is set. For example, 2 inputs plus
				// a dynamic type gives 3, and GetProperty(2) then returns this node itself as the
				// count property.
				var s = Inputs != null ? Inputs.Length : 0;
				if (DynamicParmetersType != null)
					s++;
				return s;
			}
		}

		[BranoniaBrowsable(false)]
		public bool Error { get; set; }

		public bool HasOwner()
		{
			return _hasOwner;
		}

		public void MarkOwner(bool value)
		{
			_hasOwner = value;
		}

		public void SetStaticParmeters(string[] staticParmeters)
		{
			StaticParmeters = staticParmeters;
		}

		public void SetDynamicParameters(Type dynamicParmetersType, string name)
		{
			DynamicParmetersType = dynamicParmetersType;
			DynamicParmetersName = name;
		}

		public virtual IDynamicProperty GetProperty(int index)
		{
			// For an index past the static names, an index at or beyond Inputs.Length returns this
			// node, which acts as the "Parameters Count" property. Otherwise the input connector
			// is returned, and an out-of-range index throws.
			if (DynamicParmetersType != null && index >= StaticParmeters.Length)
			{
				if (index >= Inputs.Length)
					return this;
				return Inputs[index];
			}
			else
			{
				return Inputs[index];
			}
		}

		public virtual string GetFindTitleText()
		{
			return GetTitleText();
		}

		public virtual string GetTitleText()
		{
			// With DisplayCategory false, a title with exactly one dot shows only the part after
			// it: "Math.Add" shows "Add", while "A.B.C" is shown whole.
			if (!DisplayCategory)
			{
				var parentLink = Title.Split('.');
				if (parentLink.Length == 2)
				{
					return parentLink[1];
				}
			}
			return Title;
		}

		public object[] GetAttributes()
		{
			return new object[] { new BranoniaBrowsableAttribute(true) };
		}

		public System.Reflection.ParameterInfo GetParameterInfo()
		{
			return null;
		}

		string IDynamicProperty.Name
		{
			// Explicit implementation: when this node is used as a dynamic property, its name is
			// the localized "Parameters Count", while the public Name field is unaffected.
			get { return Localizator.Instance.Localize("Parameters Count"); }
		}

		[BranoniaBrowsable(false)]
		public Type PropertyType
		{
			get { return typeof(int); }
		}

		[BranoniaBrowsable(false)]
		object IDynamicProperty.Value
		{
			get
			{
				// The number of dynamic inputs, Inputs.Length minus the static count, or 0 when no
				// dynamic type is set.
				return DynamicParmetersType == null ? 0 : (Inputs.Length - StaticParmeters.Length);
			}
			set
			{
				// Shrinking drops trailing inputs, and growing adds null slots that the loop then
				// fills. If Inputs is null, Array.Resize creates a new array.
				Array.Resize(ref Inputs, StaticParmeters.Length + (int)value);

				// Every connector is rewritten. For static ["a"] and value 2, the names become
				// "a", "p00 " and "p01 ", and only the dynamic ones get DynamicParmetersType.
				for (var i = 0; i < Inputs.Length; i++)
				{
					if (Inputs[i] == null)
						Inputs[i] = new GraphNodeConnectorModel();

					var cn = Inputs[i];
					cn.Type = GraphNodeConnectorType.InputParameter;

					if (i < StaticParmeters.Length)
					{
						cn.LocalName = StaticParmeters[i];
					}
					else
					{
						cn.LocalName = DynamicParmetersName + string.Format("{0:00} ", i - StaticParmeters.Length);
						cn.SetPropertyType(DynamicParmetersType);
					}
				}
			}
		}

		[BranoniaBrowsable(false)]
		public virtual bool IsEnabled
		{
			get { return true; }
		}

		public static string OldStartNodeName = "Global.Start";

		[BranoniaBrowsable(false)]
		public virtual bool DisplayCategory
		{
			get { return false; }
		}

		[BranoniaBrowsable(false)]
		public virtual GraphNodeSizeAttributes SizeAttributes
		{
			get
			{
				// Maps each resize mode one-to-one; unknown values fall back to None.
				switch (_resizingMode)
				{
					case ResizingMode.None:
						return GraphNodeSizeAttributes.None;
					case ResizingMode.Horizontal:
						return GraphNodeSizeAttributes.HSizing;
					case ResizingMode.Vertical:
						return GraphNodeSizeAttributes.VSizing;
					case ResizingMode.Both:
						return GraphNodeSizeAttributes.Both;
					default:
						return GraphNodeSizeAttributes.None;
				}
			}
		}

		public bool IsStartLabel()
		{
			// A pure type test; the node's title or name plays no part.
			return this is GraphNodeStart;
		}

		public virtual ScriptEntryPointAttribute GetEntryPoint()
		{
			return null;
		}

		/// <summary>
		/// Resizes the backing field directly, so a subclass that overrides Outputs does not see
		/// the change through its override. New slots are null.
		/// </summary>
		public void ResizeOutputs(int count)
		{
			Array.Resize(ref _outputs, count);
		}
	}
}
