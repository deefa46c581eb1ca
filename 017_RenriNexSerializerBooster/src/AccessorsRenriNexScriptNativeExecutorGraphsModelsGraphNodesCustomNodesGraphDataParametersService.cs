namespace RenriNex.SerializerBooster
{
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization.Formatters;
	using System.Runtime.Versioning;
	using System.Security;
	using RenriNex;
	using RenriNex.Animation;
	using RenriNex.Assets;
	using RenriNex.Cameras;
	using RenriNex.Components;
	using RenriNex.Components.Custom.ImageBased;
	using RenriNex.Components.Custom.SoundBased;
	using RenriNex.Classes.Tweener;
	using RenriNex.Collections;
	using RenriNex.Components.Custom.ImageBased.AnimatedSprite;
	using RenriNex.Components.Custom.ImageBased.AnimatedSprite.Serializable;
	using RenriNex.Components.Data;
	using RenriNex.Components.Effects;
	using RenriNex.Components.Physics;
	using RenriNex.Content;
	using RenriNex.Core;
	using RenriNex.Debug;
	using RenriNex.Drawing;
	using RenriNex.Gui;
	using RenriNex.Gui.Editor;
	using RenriNex.Gui.Elements;
	using RenriNex.Gui.Presenter;
	using RenriNex.Gui.Renderer;
	using RenriNex.Gui.Serializable;
	using RenriNex.Gui.Styling;
	using RenriNex.Input;
	using RenriNex.Input.Cursor;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Easing;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Model;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor._Event;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using Qoden.Reflection;
	using RenriNex.Script.NativeExecutor.Gui;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Game;
	using RenriNex.Script.NativeExecutor.Gui;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Game;
	using RenriNex.Game.Maps;
	using RenriNex.Game.Maps.Components;

	/// <summary>
	/// Registers the single saved property of GraphDataParametersService for reflection-free
	/// reading and writing by the serializer. The instance must be a GraphDataParametersService, or
	/// the "as" cast gives null and the access throws.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataParametersService : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataParametersService()
		{
			// The key must match the property name used when saving and loading this service.
			AddAccessor("Value", GetValue, SetValue);
		}

		private object GetValue(object instance)
		{
			return (instance as GraphDataParametersService).Value;
		}

		/// <summary>
		/// Value is typed object, so it is assigned without a cast; null and any type are accepted
		/// and passed through unchanged.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as GraphDataParametersService).Value = value;
		}

	}
}
