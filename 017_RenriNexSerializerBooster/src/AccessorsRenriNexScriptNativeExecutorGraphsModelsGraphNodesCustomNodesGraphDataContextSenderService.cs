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
	/// Registers the single saved property of GraphDataContextSenderService so the serializer can
	/// read and write it without reflection. The instance must be a GraphDataContextSenderService,
	/// or the "as" cast gives null and the access throws.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextSenderService : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextSenderService()
		{
			// The key must match the property name the serializer writes and reads for this
			// service.
			AddAccessor("Value", GetValue, SetValue);
		}

		private object GetValue(object instance)
		{
			return (instance as GraphDataContextSenderService).Value;
		}

		/// <summary>
		/// Value is typed object, so any value, including null, is stored without a cast or check;
		/// its shape depends entirely on what the serializer supplies.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as GraphDataContextSenderService).Value = value;
		}

	}
}
