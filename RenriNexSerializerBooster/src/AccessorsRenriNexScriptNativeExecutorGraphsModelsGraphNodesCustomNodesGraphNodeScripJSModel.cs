/*
 * Registers 24 named accessors for GraphNodeScripJSModel, a node model in the native executor's
 * graph, so its properties can be read and written through object-typed lambdas. The constructor
 * calls AddAccessor from ReflectionAccessors once per property. Each lambda narrows the instance
 * with as and then casts it to the type that carries the property. Most properties are reached
 * through GraphNodeModel, Id through GraphIdModel and Breakpoint through GraphNodeExecutoinModel.
 * Parameters, ParametersCount, ScriptText and Breakpoints are used on GraphNodeScripJSModel
 * itself. The 24 names are distinct, so none is given two accessors in this constructor.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeScripJSModel
		: ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeScripJSModel()
		{
			// DrawOrder's setter unboxes to int, so the boxed value must be an int: passing 5 as a
			// boxed int stores 5, but 5L boxed as long or 5.0 boxed as double throws
			// InvalidCastException instead of converting.
			AddAccessor("DrawOrder",
			            (object instance) => {
				// Each getter's as cast returns null for an object of another type, and the
				// base-type cast keeps that null, so the property read throws
				// NullReferenceException; callers must pass a GraphNodeScripJSModel.
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).DrawOrder;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).DrawOrder = (int)value;
			});
			// Blocking, like Breakpoint and Error below, is written by unboxing to bool, so a null
			// value throws NullReferenceException rather than clearing the flag.
			AddAccessor("Blocking",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Blocking;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Blocking = (bool)value;
			});
			AddAccessor("Title",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Title;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Title = (string)value;
			});
			// The Name and Title setters cast to string, which accepts null and stores it
			// unchanged; only a non-string, non-null value throws.
			AddAccessor("Name",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Name;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Name = (string)value;
			});
			// Color is read and written through the GraphNodeModel view of the node, and the
			// setter's cast to Color requires a value whose runtime type already converts to it.
			AddAccessor("Color",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Color;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Color = (global::RenriNex.Mathematics.Color)value;
			});
			// Bounds and LoopEnd below use the same Bounds type, so the value returned by either
			// getter has the type that either setter accepts.
			AddAccessor("Bounds",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Bounds;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
			});
			AddAccessor("LoopEnd",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).LoopEnd;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).LoopEnd = (global::RenriNex.Mathematics.Geometry.Bounds)value;
			});
			// InnerText is set by casting value to string[], which reinterprets the reference
			// without copying the array, so the node afterwards refers to the same array the
			// caller passed.
			AddAccessor("InnerText",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).InnerText;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).InnerText = (string[])value;
			});
			// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
			// GraphNodeConnectorModel[]; because array casts check the runtime array type, an
			// array declared with a base element type is rejected even if every element fits.
			AddAccessor("ExecutionInputs",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionInputs;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionInputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
			});
			AddAccessor("ExecutionOutputs",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionOutputs;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionOutputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
			});
			AddAccessor("AllParameters",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).AllParameters;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).AllParameters = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
			});
			AddAccessor("Inputs",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Inputs;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Inputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
			});
			// ExecutionScriptNodes and OutputScriptNodes hold ScriptNode[] rather than connector
			// models, so values read from the connector accessors cannot be written here.
			AddAccessor("ExecutionScriptNodes",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionScriptNodes;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).ExecutionScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
			});
			AddAccessor("OutputScriptNodes",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).OutputScriptNodes;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).OutputScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
			});
			AddAccessor("Hint",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Hint;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Hint = (string)value;
			});
			// Id is the one member reached through GraphIdModel, so this cast requires
			// GraphNodeScripJSModel to convert to that type as well as to GraphNodeModel.
			AddAccessor("Id",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Id;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Id = (string)value;
			});
			// From here the lambdas use GraphNodeScripJSModel directly with no cast to a base
			// type, because these members are accessed on the node type itself.
			AddAccessor("Parameters",
			            (object instance) => {
				return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).Parameters;
			},
			            (instance, value) => {
				(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).Parameters = (string[])value;
			});
			// Parameters and ParametersCount have separate accessors, and neither setter changes
			// the other member, so a caller that sets Parameters to three names must set
			// ParametersCount to 3 itself if the two are expected to agree.
			AddAccessor("ParametersCount",
			            (object instance) => {
				return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).ParametersCount;
			},
			            (instance, value) => {
				(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).ParametersCount = (int)value;
			});
			AddAccessor("ScriptText",
			            (object instance) => {
				return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).ScriptText;
			},
			            (instance, value) => {
				(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).ScriptText = (string)value;
			});
			// Breakpoints is set from an int[] only; a List<int> or a long[] throws
			// InvalidCastException because the cast never converts between collection or element
			// types.
			AddAccessor("Breakpoints",
			            (object instance) => {
				return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).Breakpoints;
			},
			            (instance, value) => {
				(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel).Breakpoints = (int[])value;
			});
			// Breakpoint is reached through GraphNodeExecutoinModel, a different view from the
			// Breakpoints array above; the two are separate members, and neither setter changes
			// the other.
			AddAccessor("Breakpoint",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Breakpoint;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Breakpoint = (bool)value;
			});
			// Comment's setter casts to string, so null is stored as null, while a non-string
			// value throws InvalidCastException.
			AddAccessor("Comment",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Comment;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Comment = (string)value;
			});
			AddAccessor("Outputs",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Outputs;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Outputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
			});
			// Error is the last accessor added; its setter unboxes to bool, so only a boxed bool
			// is accepted, and null or a boxed int throws.
			AddAccessor("Error",
			            (object instance) => {
				return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Error;
			},
			            (instance, value) => {
				((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeScripJSModel)).Error = (bool)value;
			});
		}
	}
}
