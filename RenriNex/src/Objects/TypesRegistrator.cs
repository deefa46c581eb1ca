/*
 * Registers a fixed table of named types with the shared serializer's factory. Each entry pairs a
 * string name with a CLR type and a parameterless function that produces a default value for that
 * type. Names come in two styles: short aliases such as "float" or "LayerList", and full
 * assembly-qualified type names. The whole table is passed in a single call inside Register, so
 * the registrations exist only after that method has run.
 */
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Engine.Graphics.Particles.Areas;
using RenriNex.Engine.Serialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;
using System;
using System.Collections.Generic;
using Event = RenriNex.Objects.Models.Events.Event;
using Fixture = RenriNex.Objects.Models.Components.Physics.Fixture;
using Spline = RenriNex.Objects.Models.Entities.Spline;

namespace RenriNex.Objects
{
	/// <summary>
	/// Holds no state; its only member is the static Register method, so there is nothing to
	/// construct or configure before calling it.
	/// </summary>
	public class TypesRegistrator
	{
		/// <summary>
		/// Builds a new Instantiator array on every call and passes it to the Factory of the
		/// singleton BranoniaSerializer.Instance. The result is a change to that shared factory
		/// rather than a return value, so code that depends on these names needs Register to have
		/// been called first.
		/// </summary>
		public static void Register()
		{
			// Each name is a literal string kept separately from its typeof, so renaming or moving
			// a type updates the Type argument but leaves the name unchanged. For the
			// assembly-qualified entries, the namespace, assembly name, version, culture and key
			// token all sit inside that literal text. Several names share one type: "Event",
			// "EventMotion" and "EventAnimationFrame" all map to typeof(Event) with a new Event().
			// "DragReceiver" maps to List<DragReceiver>, while the single element type is
			// registered as "DragReceiverItem". Default values vary by kind. Numeric entries
			// return zero cast to the exact type, such as (ushort)0, so the boxed value has that
			// type. Array entries return zero-length arrays, list and dictionary entries return
			// empty collections, and "string" returns "". Enum entries return one named member,
			// for example ChildsVisibility.All, DragMode.Collision or SceneContext.None. The four
			// entries BasicScene, VisualObject, BasicSceneObject and ResourceContainer return null
			// instead of an instance.
			Engine.Serialization.BranoniaSerializer.Instance.Factory.RegisterTypes(new Instantiator[]
			{
				new Instantiator("BasicScene", typeof(BasicScene), () => null),
				new Instantiator("VisualObject", typeof(VisualObject), () => null),
				new Instantiator("BasicSceneObject", typeof(BasicSceneObject), () => null),
				new Instantiator("ResourceContainer", typeof(ResourceContainer), () => null),
				new Instantiator("DataPackage", typeof(DataPackage), () => new DataPackage()),
				new Instantiator("float", typeof(float), () => (float)0),
				new Instantiator("bool", typeof(bool), () => false),
				new Instantiator("Event", typeof(Event), () => new Event()),
				new Instantiator("ScriptMachine", typeof(ScriptMachine), () => new ScriptMachine()),
				new Instantiator("ScriptCommands", typeof(ScriptCommands), () => new ScriptCommands()),
				new Instantiator("string", typeof(string), () => ""),
				new Instantiator("ScriptCommandList", typeof(List<ScriptCommand>), () => new List<ScriptCommand>()),
				new Instantiator("int", typeof(int), () => (int)0),
				new Instantiator("ScriptCommandState", typeof(ScriptCommandState), () => new ScriptCommandState()),
				new Instantiator("object", typeof(object), () => new object()),
				new Instantiator("Layer", typeof(Layer), () => new Layer()),
				new Instantiator("LayerList", typeof(List<Layer>), () => new List<Layer>()),
				new Instantiator("VisualObjectList", typeof(List<VisualObject>), () => new List<VisualObject>()),
				new Instantiator("ObjectComponentList", typeof(List<ObjectComponent>), () => new List<ObjectComponent>()),
				new Instantiator("Camera", typeof(Camera), () => new Camera()),
				new Instantiator("ChildsVisibility", typeof(ChildsVisibility), () => ChildsVisibility.All),
				new Instantiator("byte", typeof(byte), () => (byte)0),
				new Instantiator("Color", typeof(Color), () => new Color()),
				new Instantiator("uint", typeof(uint), () => (uint)0),
				new Instantiator("ObjectTransform", typeof(ObjectTransform), () => new ObjectTransform()),
				new Instantiator("Vector", typeof(Vector), () => new Vector()),
				new Instantiator("SplashSceneList", typeof(List<SplashScene>), () => new List<SplashScene>()),
				new Instantiator("GuiSceneList", typeof(List<GuiScene>), () => new List<GuiScene>()),
				new Instantiator("GameSceneList", typeof(List<GameScene>), () => new List<GameScene>()),
				new Instantiator("ResourceFolder", typeof(ResourceFolder), () => new ResourceFolder()),
				new Instantiator("ResourceList", typeof(List<Resource>), () => new List<Resource>()),
				new Instantiator("Variables", typeof(Variables), () => new Variables()),
				new Instantiator("VariableList", typeof(List<Variable>), () => new List<Variable>()),
				new Instantiator("GameScene", typeof(GameScene), () => new GameScene()),
				new Instantiator("GuiScene", typeof(GuiScene), () => new GuiScene()),
				new Instantiator("PrefabScene", typeof(PrefabScene), () => new PrefabScene()),
				new Instantiator("Prefab", typeof(Prefab), () => new Prefab()),
				new Instantiator("EventBus", typeof(EventBus), () => new EventBus()),
				new Instantiator("SplashScene", typeof(SplashScene), () => new SplashScene()),
				new Instantiator("SpriteItem", typeof(SpriteItem), () => new SpriteItem()),
				new Instantiator("ResourceImage", typeof(ResourceImage), () => new ResourceImage()),
				new Instantiator("EventMotion", typeof(Event), () => new Event()),
				new Instantiator("DragReceiver", typeof(List<DragReceiver>), () => new List<DragReceiver>()),
				new Instantiator("ResourceSoundEffect", typeof(ResourceSoundEffect), () => new ResourceSoundEffect()),
				new Instantiator("ResourceSoundTrack", typeof(ResourceSoundTrack), () => new ResourceSoundTrack()),
				new Instantiator("ResourceSkeletonAnimation", typeof(ResourceSkeletonAnimation), () => new ResourceSkeletonAnimation()),
				new Instantiator("ResourceFrameAnimation", typeof(ResourceFrameAnimation), () => new ResourceFrameAnimation()),
				new Instantiator("FrameAnimationFrameResourceArray", typeof(FrameAnimationFrameResource[]), () => new FrameAnimationFrameResource[0]),
				new Instantiator("FrameAnimationFrameResource", typeof(FrameAnimationFrameResource), () => new FrameAnimationFrameResource()),
				new Instantiator("ResourceBmFont", typeof(ResourceBmFont), () => new ResourceBmFont()),
				new Instantiator("Dictionary<ushort, ResourceBmFontGlyph>", typeof(Dictionary<ushort, ResourceBmFontGlyph>), () => new Dictionary<ushort, ResourceBmFontGlyph>()),
				new Instantiator("Dictionary<uint, int>", typeof(Dictionary<uint, int>), () => new Dictionary<uint, int>()),
				new Instantiator("ushort", typeof(ushort), () => (ushort)0),
				new Instantiator("ResourceBmFontGlyph", typeof(ResourceBmFontGlyph), () => new ResourceBmFontGlyph()),
				new Instantiator("ScriptCommand", typeof(ScriptCommand), () => new ScriptCommand()),
				new Instantiator("TransformAnimation", typeof(TransformAnimation), () => new TransformAnimation()),
				new Instantiator("BasicAnimationFrame", typeof(BasicAnimationFrame), () => new BasicAnimationFrame()),
				new Instantiator("AnimationInterpolator", typeof(AnimationInterpolator), () => new AnimationInterpolator()),
				new Instantiator("EventAnimationFrame", typeof(Event), () => new Event()),
				new Instantiator("BasicAnimationFrameList", typeof(List<BasicAnimationFrame>), () => new List<BasicAnimationFrame>()),
				new Instantiator("TransformAnimationFrame", typeof(TransformAnimationFrame), () => new TransformAnimationFrame()),
				new Instantiator("SpriteImage", typeof(SpriteImage), () => new SpriteImage()),
				new Instantiator("TextItem", typeof(TextItem), () => new TextItem()),
				new Instantiator("BusEvent", typeof(BusEvent), () => new BusEvent()),
				new Instantiator("IfScriptCommand", typeof(IfScriptCommand), () => new IfScriptCommand()),
				new Instantiator("Dummy", typeof(Dummy), () => new Dummy()),
				new Instantiator("Skeleton", typeof(Skeleton), () => new Skeleton()),
				new Instantiator("SkeletonAnimation", typeof(SkeletonAnimation), () => new SkeletonAnimation()),
				new Instantiator("SkeletonAnimationFrame", typeof(SkeletonAnimationFrame), () => new SkeletonAnimationFrame()),
				new Instantiator("SoundComponent", typeof(SoundComponent), () => new SoundComponent()),
				new Instantiator("Timer", typeof(Timer), () => new Timer()),
				new Instantiator("SmoothStartAndFinishInterpolator", typeof(SmoothStartAndFinishInterpolator), () => new SmoothStartAndFinishInterpolator()),
				new Instantiator("MusicComponent", typeof(MusicComponent), () => new MusicComponent()),
				new Instantiator("FrameAnimation", typeof(FrameAnimation), () => new FrameAnimation()),
				new Instantiator("FrameAnimationFrame", typeof(FrameAnimationFrame), () => new FrameAnimationFrame()),
				new Instantiator("ParticlesEmitter", typeof(ParticlesEmitter), () => new ParticlesEmitter()),
				new Instantiator("WhileScriptCommand", typeof(WhileScriptCommand), () => new WhileScriptCommand()),
				new Instantiator("DragReceiverItem", typeof(DragReceiver), () => new DragReceiver()),
				new Instantiator("ReturnScriptCommand", typeof(ReturnScriptCommand), () => new ReturnScriptCommand()),
				new Instantiator("Variable", typeof(Variable), () => new Variable()),
				new Instantiator("GraphNodeModelList", typeof(List<GraphNodeModel>), () => new List<GraphNodeModel>()),
				new Instantiator("SceneVariableList", typeof(List<SceneVariable>), () => new List<SceneVariable>()),
				new Instantiator("GroupList", typeof(List<Group>), () => new List<Group>()),
				new Instantiator("SceneVariable", typeof(SceneVariable), () => new SceneVariable()),
				new Instantiator("Group", typeof(Group), () => new Group()),
                new Instantiator("MatrixArray", typeof(Matrix[]), () => new Matrix[0]),
                new Instantiator("ParticlesSizeModifier", typeof(ParticlesSizeModifier), () => new ParticlesSizeModifier()),
				new Instantiator("FloatArray", typeof(float[]), () => new float[0]),
				new Instantiator("ParticlesSizeModifierKeyList", typeof(List<ParticlesSizeModifierKey>), () => new List<ParticlesSizeModifierKey>()),
				new Instantiator("ParticlesSizeModifierKey", typeof(ParticlesSizeModifierKey), () => new ParticlesSizeModifierKey()),
				new Instantiator("ParticlesColorModifier", typeof(ParticlesColorModifier), () => new ParticlesColorModifier()),
				new Instantiator("ColorArray", typeof(Color[]), () => new Color[0]),
                new Instantiator("ParticlesColorModifierKey", typeof(ParticlesColorModifierKey), () => new ParticlesColorModifierKey()),
				new Instantiator("ParticlesColorModifierKeyList", typeof(List<ParticlesColorModifierKey>), () => new List<ParticlesColorModifierKey>()),
				new Instantiator("ParticlesAlphaModifier", typeof(ParticlesAlphaModifier), () => new ParticlesAlphaModifier()),
                new Instantiator("ByteArray", typeof(Byte[]), () => new Byte[0]),
                new Instantiator("ParticlesAlphaModifierKeyList", typeof(List<ParticlesAlphaModifierKey>), () => new List<ParticlesAlphaModifierKey>()),
                new Instantiator("ParticlesAlphaModifierKey", typeof(ParticlesAlphaModifierKey), () => new ParticlesAlphaModifierKey()),
                new Instantiator("Bounds", typeof(Bounds), () => new Bounds()),
                new Instantiator("GraphSchemaModel", typeof(GraphSchemaModel), () => new GraphSchemaModel()),
				new Instantiator("GraphWireModelList", typeof(List<GraphWireModel>), () => new List<GraphWireModel>()),
				new Instantiator("GraphWireModelList", typeof(List<GraphWireModel>), () => new List<GraphWireModel>()),
				new Instantiator("RenriNex.Objects.Models.Abstracts.DragMode, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(DragMode), () => DragMode.Collision),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeOperation, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeOperation), () => new ScriptNodeOperation()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptMethod, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptMethod), () => new ScriptMethod()),
				new Instantiator("System.Collections.Generic.List`1[[RenriNex.Script.NativeExecutor.ScriptNodeCalculation, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]], mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", typeof(List<ScriptNodeCalculation>), () => new List<ScriptNodeCalculation>()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeCalculation, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeCalculation), () => new ScriptNodeCalculation()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeParameter, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeParameter), () => new ScriptNodeParameter()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeConstant, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeConstant), () => new ScriptNodeConstant()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeSyncExecutoinOperationModel), () => new GraphNodeSyncExecutoinOperationModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[], RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeConnectorModel[]), () => new GraphNodeConnectorModel[0]),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNode[], RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNode[]), () => new ScriptNode[0]),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeConnectorModel), () => new GraphNodeConnectorModel()),
				new Instantiator("RenriNex.Core.INamed[], RenriNex.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(INamed[]), () => new INamed[0]),
				new Instantiator("System.Collections.Generic.List`1[[RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]], mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", typeof(List<GraphNodeConnectorProxyModel>), () => new List<GraphNodeConnectorProxyModel>()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeConnectorType), () => GraphNodeConnectorType.ExecutionInput),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeExecutoinOperationModel), () => new GraphNodeExecutoinOperationModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCalcOperationModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeCalcOperationModel), () => new GraphNodeCalcOperationModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeInputModel), () => new GraphNodeInputModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphWireModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphWireModel), () => new GraphWireModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphWireType, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphWireType), () => GraphWireType.Execution),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeExecuteProcedure), () => new ScriptNodeExecuteProcedure()),
				new Instantiator("RenriNex.Script.NativeExecutor.SceneContext, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(SceneContext), () => SceneContext.None),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeParameter[], RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeParameter[]), () => new ScriptNodeParameter[0]),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeCalculation[], RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeCalculation[]), () => new ScriptNodeCalculation[0]),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeValueSource, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeValueSource), () => new ScriptNodeValueSource()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeProcedureModel), () => new GraphNodeProcedureModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel[], RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeInputModel[]), () => new GraphNodeInputModel[0]),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDataContext), () => new GraphDataContext()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDataContextSenderService), () => new GraphDataContextSenderService()),
				new Instantiator("RenriNex.Objects.Models.Entities.Spline, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Spline), () => new Spline()),
				new Instantiator("System.Collections.Generic.List`1[[RenriNex.Mathematics.Vector, RenriNex.Mathematics, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]], mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", typeof(List<Vector>), () => new List<Vector>()),
				new Instantiator("RenriNex.Objects.Models.Components.EntityVariable, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(EntityVariable), () => new EntityVariable()),
				new Instantiator("RenriNex.Utilities.LogType, RenriNex.Utilities.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(LogType), () => LogType.Message),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeConstModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeConstModel), () => new GraphNodeConstModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDataNodeComponent), () => new GraphDataNodeComponent()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDataNodeObject), () => new GraphDataNodeObject()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeBranching, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeBranching), () => new ScriptNodeBranching()),
				new Instantiator("System.Collections.Generic.List`1[[RenriNex.Script.NativeExecutor.ScriptNodeBranch, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]], mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", typeof(List<ScriptNodeBranch>), () => new List<ScriptNodeBranch>()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeBranch, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeBranch), () => new ScriptNodeBranch()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeIfModel), () => new GraphNodeIfModel()),
				new Instantiator("RenriNex.Objects.Models.Entities.Rectangle, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Rectangle), () => new Rectangle()),
				new Instantiator("RenriNex.Objects.Models.Components.InteractionArea, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(InteractionArea), () => new InteractionArea()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeExecuteRise), () => new ScriptNodeExecuteRise()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeRiseActionModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeRiseActionModel), () => new GraphNodeRiseActionModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeOutputValue, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeOutputValue), () => new ScriptNodeOutputValue()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeForeach, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeForeach), () => new ScriptNodeForeach()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeConnectorProxyModel), () => new GraphNodeConnectorProxyModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForeachModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeForeachModel), () => new GraphNodeForeachModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeSwitchModel), () => new GraphNodeSwitchModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeFor, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeFor), () => new ScriptNodeFor()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeBreak, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeBreak), () => new ScriptNodeBreak()),
				new Instantiator("RenriNex.Engine.Graphics.Particles.Areas.AreaType, RenriNex.Engine.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(AreaType), () => AreaType.Circle),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeCalcJS, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeCalcJS), () => new ScriptNodeCalcJS()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeCalcJSModel), () => new GraphNodeCalcJSModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeForModel), () => new GraphNodeForModel()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeBreakModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeBreakModel), () => new GraphNodeBreakModel()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScrollerIndicator), () => new ScrollerIndicator()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(WidgetStyle), () => new WidgetStyle()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.Scroller, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Scroller), () => new Scroller()),
				new Instantiator("RenriNex.Objects.Models.Entities.Polygon, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Polygon), () => new Polygon()),
				new Instantiator("RenriNex.Mathematics.Geometry.Triangle[], RenriNex.Mathematics, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Triangle[]), () => new Triangle[0]),
				new Instantiator("RenriNex.Mathematics.Geometry.Triangle, RenriNex.Mathematics, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Triangle), () => new Triangle()),
				new Instantiator("RenriNex.Objects.Models.Entities.Circle, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Circle), () => new Circle()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeReturn, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeReturn), () => new ScriptNodeReturn()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphNodeReturnModel), () => new GraphNodeReturnModel()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GesturesDetector), () => new GesturesDetector()),
				new Instantiator("RenriNex.Objects.Models.Components.Animations.TextureAnimation, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(TextureAnimation), () => new TextureAnimation()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDragDataContext), () => new GraphDragDataContext()),
				new Instantiator("RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(GraphDataContextReceiverService), () => new GraphDataContextReceiverService()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(InteractiveCanvas), () => new InteractiveCanvas()),
				new Instantiator("RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(DeviceCameraPreview), () => new DeviceCameraPreview()),
				new Instantiator("RenriNex.Objects.Models.Entities.ObjectCategory, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ObjectCategory), () => ObjectCategory.None),
				new Instantiator("RenriNex.Objects.Models.Components.Physics.Fixture, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Fixture), () => new Fixture()),
				new Instantiator("RenriNex.Objects.Models.Components.Physics.Sensor, RenriNex.Objects.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(Sensor), () => new Sensor()),
				new Instantiator("RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource, RenriNex.Script.Portable, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", typeof(ScriptNodeReceiverValueSource), () => new ScriptNodeReceiverValueSource())
			});
		}
	}
}
