/*
 * Gives serializer code read and write access to a ParticlesEmitter's properties by string key,
 * using plain compiled property access for each one. The class derives from ReflectionAccessors.
 * Its constructor hands AddAccessor one key, one getter delegate and one setter delegate per
 * property, 100 triples in all. Every getter converts its object argument to ParticlesEmitter with
 * 'as' and returns the property as object. Every setter does the same conversion, then casts the
 * incoming object to the property's type before assigning it. The class declares no fields, so
 * everything it keeps goes through those AddAccessor calls.
 */
namespace RenriNex.SerializerBooster {
	using System;
	using System.Collections.Generic;
	using RenriNex.Engine;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Engine.Serialization;
	using RenriNex.Engine.Graphics;
	using RenriNex.Engine.Graphics.Particles;
	using RenriNex.Engine.Graphics.Particles.Areas;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Objects.Models.Components;
	using RenriNex.Mathematics;
	using RenriNex.Objects.Models;
	using RenriNex.Objects.Models.Resources;
	using RenriNex.Objects.Models.Events;
	using RenriNex.Objects.Models.Entities;
	
	/// <summary>
	/// Every Get and Set method below is private, and the only shown use of each is the delegate
	/// the constructor builds from it. Outside code therefore reaches them only through the string
	/// keys passed to AddAccessor.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesParticlesEmitter : ReflectionAccessors {
		/// <summary>
		/// The delegates wrap instance methods, so they are bound to this accessor object. Each key
		/// is spelled exactly like the property its pair reads and writes, and only the literal
		/// links them. Renaming a property on ParticlesEmitter means changing the method bodies and
		/// this string together. Adding a property means one more AddAccessor line plus a matching
		/// Get and Set method.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesParticlesEmitter() {
			AddAccessor("ForceNoLazy", new Func<Object, Object>(GetForceNoLazy), new Action<Object, Object>(SetForceNoLazy));
			AddAccessor("DragReceiversData", new Func<Object, Object>(GetDragReceiversData), new Action<Object, Object>(SetDragReceiversData));
			AddAccessor("Parent", new Func<Object, Object>(GetParent), new Action<Object, Object>(SetParent));
			AddAccessor("Childs", new Func<Object, Object>(GetChilds), new Action<Object, Object>(SetChilds));
			AddAccessor("Components", new Func<Object, Object>(GetComponents), new Action<Object, Object>(SetComponents));
			AddAccessor("ComponentsGroups", new Func<Object, Object>(GetComponentsGroups), new Action<Object, Object>(SetComponentsGroups));
			// GenerationSpeed, Duration, the two sizes and the velocity, angle, lifetime and
			// acceleration keys that follow are all passed to the emitter as float.
			AddAccessor("GenerationSpeed", new Func<Object, Object>(GetGenerationSpeed), new Action<Object, Object>(SetGenerationSpeed));
			AddAccessor("Duration", new Func<Object, Object>(GetDuration), new Action<Object, Object>(SetDuration));
			AddAccessor("FixedTransform", new Func<Object, Object>(GetFixedTransform), new Action<Object, Object>(SetFixedTransform));
			AddAccessor("AreaType", new Func<Object, Object>(GetAreaType), new Action<Object, Object>(SetAreaType));
			AddAccessor("VNormalType", new Func<Object, Object>(GetVNormalType), new Action<Object, Object>(SetVNormalType));
			AddAccessor("ANormalType", new Func<Object, Object>(GetANormalType), new Action<Object, Object>(SetANormalType));
			AddAccessor("SizeX", new Func<Object, Object>(GetSizeX), new Action<Object, Object>(SetSizeX));
			AddAccessor("SizeY", new Func<Object, Object>(GetSizeY), new Action<Object, Object>(SetSizeY));
			AddAccessor("Path", new Func<Object, Object>(GetPath), new Action<Object, Object>(SetPath));
			AddAccessor("Emit", new Func<Object, Object>(GetEmit), new Action<Object, Object>(SetEmit));
			// The velocity, angle, angle velocity, size, lifetime and acceleration values are
			// registered as separate Min and Max keys. No accessor compares the two, so
			// VelocityXMin 5 with VelocityXMax 1 is written exactly as given.
			AddAccessor("VelocityXMin", new Func<Object, Object>(GetVelocityXMin), new Action<Object, Object>(SetVelocityXMin));
			AddAccessor("VelocityXMax", new Func<Object, Object>(GetVelocityXMax), new Action<Object, Object>(SetVelocityXMax));
			AddAccessor("VelocityYMin", new Func<Object, Object>(GetVelocityYMin), new Action<Object, Object>(SetVelocityYMin));
			AddAccessor("VelocityYMax", new Func<Object, Object>(GetVelocityYMax), new Action<Object, Object>(SetVelocityYMax));
			AddAccessor("AngleMin", new Func<Object, Object>(GetAngleMin), new Action<Object, Object>(SetAngleMin));
			AddAccessor("AngleMax", new Func<Object, Object>(GetAngleMax), new Action<Object, Object>(SetAngleMax));
			AddAccessor("AngleVelocityMin", new Func<Object, Object>(GetAngleVelocityMin), new Action<Object, Object>(SetAngleVelocityMin));
			AddAccessor("AngleVelocityMax", new Func<Object, Object>(GetAngleVelocityMax), new Action<Object, Object>(SetAngleVelocityMax));
			AddAccessor("SizeMin", new Func<Object, Object>(GetSizeMin), new Action<Object, Object>(SetSizeMin));
			AddAccessor("SizeMax", new Func<Object, Object>(GetSizeMax), new Action<Object, Object>(SetSizeMax));
			AddAccessor("LifeTimeMin", new Func<Object, Object>(GetLifeTimeMin), new Action<Object, Object>(SetLifeTimeMin));
			AddAccessor("LifeTimeMax", new Func<Object, Object>(GetLifeTimeMax), new Action<Object, Object>(SetLifeTimeMax));
			AddAccessor("AccelerationXMin", new Func<Object, Object>(GetAccelerationXMin), new Action<Object, Object>(SetAccelerationXMin));
			AddAccessor("AccelerationXMax", new Func<Object, Object>(GetAccelerationXMax), new Action<Object, Object>(SetAccelerationXMax));
			AddAccessor("AccelerationYMin", new Func<Object, Object>(GetAccelerationYMin), new Action<Object, Object>(SetAccelerationYMin));
			AddAccessor("AccelerationYMax", new Func<Object, Object>(GetAccelerationYMax), new Action<Object, Object>(SetAccelerationYMax));
			AddAccessor("StartTimeOut", new Func<Object, Object>(GetStartTimeOut), new Action<Object, Object>(SetStartTimeOut));
			AddAccessor("StartTime", new Func<Object, Object>(GetStartTime), new Action<Object, Object>(SetStartTime));
			AddAccessor("ParticlesCount", new Func<Object, Object>(GetParticlesCount), new Action<Object, Object>(SetParticlesCount));
			AddAccessor("SpriteImage", new Func<Object, Object>(GetSpriteImage), new Action<Object, Object>(SetSpriteImage));
			AddAccessor("Image", new Func<Object, Object>(GetImage), new Action<Object, Object>(SetImage));
			// The four corner keys and the four image corner keys all cast to Vector. A value read
			// from any one of them can be written to any of the other seven without a cast
			// failure.
			AddAccessor("LeftTop", new Func<Object, Object>(GetLeftTop), new Action<Object, Object>(SetLeftTop));
			AddAccessor("RightTop", new Func<Object, Object>(GetRightTop), new Action<Object, Object>(SetRightTop));
			AddAccessor("LeftBottom", new Func<Object, Object>(GetLeftBottom), new Action<Object, Object>(SetLeftBottom));
			AddAccessor("RightBottom", new Func<Object, Object>(GetRightBottom), new Action<Object, Object>(SetRightBottom));
			AddAccessor("ImageLeftTop", new Func<Object, Object>(GetImageLeftTop), new Action<Object, Object>(SetImageLeftTop));
			AddAccessor("ImageRightTop", new Func<Object, Object>(GetImageRightTop), new Action<Object, Object>(SetImageRightTop));
			AddAccessor("ImageLeftBottom", new Func<Object, Object>(GetImageLeftBottom), new Action<Object, Object>(SetImageLeftBottom));
			AddAccessor("ImageRightBottom", new Func<Object, Object>(GetImageRightBottom), new Action<Object, Object>(SetImageRightBottom));
			AddAccessor("IgnoreLighting", new Func<Object, Object>(GetIgnoreLighting), new Action<Object, Object>(SetIgnoreLighting));
			AddAccessor("DragMode", new Func<Object, Object>(GetDragMode), new Action<Object, Object>(SetDragMode));
			// The eight keys from Move to LeaveReceiver all cast to Event, so one boxed Event
			// value fits any of them.
			AddAccessor("Move", new Func<Object, Object>(GetMove), new Action<Object, Object>(SetMove));
			AddAccessor("Down", new Func<Object, Object>(GetDown), new Action<Object, Object>(SetDown));
			AddAccessor("Up", new Func<Object, Object>(GetUp), new Action<Object, Object>(SetUp));
			AddAccessor("Drag", new Func<Object, Object>(GetDrag), new Action<Object, Object>(SetDrag));
			AddAccessor("DragStart", new Func<Object, Object>(GetDragStart), new Action<Object, Object>(SetDragStart));
			AddAccessor("DragEnd", new Func<Object, Object>(GetDragEnd), new Action<Object, Object>(SetDragEnd));
			AddAccessor("EnterReceiver", new Func<Object, Object>(GetEnterReceiver), new Action<Object, Object>(SetEnterReceiver));
			AddAccessor("LeaveReceiver", new Func<Object, Object>(GetLeaveReceiver), new Action<Object, Object>(SetLeaveReceiver));
			AddAccessor("DragRestriction", new Func<Object, Object>(GetDragRestriction), new Action<Object, Object>(SetDragRestriction));
			AddAccessor("DragFromX", new Func<Object, Object>(GetDragFromX), new Action<Object, Object>(SetDragFromX));
			AddAccessor("DragFromY", new Func<Object, Object>(GetDragFromY), new Action<Object, Object>(SetDragFromY));
			AddAccessor("DragToX", new Func<Object, Object>(GetDragToX), new Action<Object, Object>(SetDragToX));
			AddAccessor("DragToY", new Func<Object, Object>(GetDragToY), new Action<Object, Object>(SetDragToY));
			AddAccessor("Draggable", new Func<Object, Object>(GetDraggable), new Action<Object, Object>(SetDraggable));
			AddAccessor("AllowDragRotation", new Func<Object, Object>(GetAllowDragRotation), new Action<Object, Object>(SetAllowDragRotation));
			AddAccessor("AllowDragScale", new Func<Object, Object>(GetAllowDragScale), new Action<Object, Object>(SetAllowDragScale));
			AddAccessor("MinDragScale", new Func<Object, Object>(GetMinDragScale), new Action<Object, Object>(SetMinDragScale));
			AddAccessor("MaxDragScale", new Func<Object, Object>(GetMaxDragScale), new Action<Object, Object>(SetMaxDragScale));
			AddAccessor("BackAfterDrag", new Func<Object, Object>(GetBackAfterDrag), new Action<Object, Object>(SetBackAfterDrag));
			AddAccessor("PassThrough", new Func<Object, Object>(GetPassThrough), new Action<Object, Object>(SetPassThrough));
			AddAccessor("Tags", new Func<Object, Object>(GetTags), new Action<Object, Object>(SetTags));
			AddAccessor("Expanded", new Func<Object, Object>(GetExpanded), new Action<Object, Object>(SetExpanded));
			// AnchorSafeZone and the four side anchors are five independent bool keys. Nothing
			// here stops all four sides from being set true at once.
			AddAccessor("AnchorSafeZone", new Func<Object, Object>(GetAnchorSafeZone), new Action<Object, Object>(SetAnchorSafeZone));
			AddAccessor("AnchorLeft", new Func<Object, Object>(GetAnchorLeft), new Action<Object, Object>(SetAnchorLeft));
			AddAccessor("AnchorTop", new Func<Object, Object>(GetAnchorTop), new Action<Object, Object>(SetAnchorTop));
			AddAccessor("AnchorRight", new Func<Object, Object>(GetAnchorRight), new Action<Object, Object>(SetAnchorRight));
			AddAccessor("AnchorBottom", new Func<Object, Object>(GetAnchorBottom), new Action<Object, Object>(SetAnchorBottom));
			AddAccessor("AdditiveBlend", new Func<Object, Object>(GetAdditiveBlend), new Action<Object, Object>(SetAdditiveBlend));
			AddAccessor("Blend", new Func<Object, Object>(GetBlend), new Action<Object, Object>(SetBlend));
			AddAccessor("OptimizeTransform", new Func<Object, Object>(GetOptimizeTransform), new Action<Object, Object>(SetOptimizeTransform));
			AddAccessor("UserInteractions", new Func<Object, Object>(GetUserInteractions), new Action<Object, Object>(SetUserInteractions));
			AddAccessor("ChildsVisibility", new Func<Object, Object>(GetChildsVisibility), new Action<Object, Object>(SetChildsVisibility));
			AddAccessor("Layer", new Func<Object, Object>(GetLayer), new Action<Object, Object>(SetLayer));
			AddAccessor("RotationY", new Func<Object, Object>(GetRotationY), new Action<Object, Object>(SetRotationY));
			AddAccessor("RotationX", new Func<Object, Object>(GetRotationX), new Action<Object, Object>(SetRotationX));
			AddAccessor("Color", new Func<Object, Object>(GetColor), new Action<Object, Object>(SetColor));
			AddAccessor("Visible", new Func<Object, Object>(GetVisible), new Action<Object, Object>(SetVisible));
			AddAccessor("Locked", new Func<Object, Object>(GetLocked), new Action<Object, Object>(SetLocked));
			AddAccessor("StaticRendering", new Func<Object, Object>(GetStaticRendering), new Action<Object, Object>(SetStaticRendering));
			AddAccessor("Transform", new Func<Object, Object>(GetTransform), new Action<Object, Object>(SetTransform));
			AddAccessor("Enabled", new Func<Object, Object>(GetEnabled), new Action<Object, Object>(SetEnabled));
			AddAccessor("HighLighted", new Func<Object, Object>(GetHighLighted), new Action<Object, Object>(SetHighLighted));
			AddAccessor("HighLightColor", new Func<Object, Object>(GetHighLightColor), new Action<Object, Object>(SetHighLightColor));
			AddAccessor("StencilMask", new Func<Object, Object>(GetStencilMask), new Action<Object, Object>(SetStencilMask));
			AddAccessor("DynamicBody", new Func<Object, Object>(GetDynamicBody), new Action<Object, Object>(SetDynamicBody));
			AddAccessor("FixedRotation", new Func<Object, Object>(GetFixedRotation), new Action<Object, Object>(SetFixedRotation));
			AddAccessor("Behavior", new Func<Object, Object>(GetBehavior), new Action<Object, Object>(SetBehavior));
			AddAccessor("BehaviorOptions", new Func<Object, Object>(GetBehaviorOptions), new Action<Object, Object>(SetBehaviorOptions));
			AddAccessor("NativeDataModel", new Func<Object, Object>(GetNativeDataModel), new Action<Object, Object>(SetNativeDataModel));
			AddAccessor("EnableBehavior", new Func<Object, Object>(GetEnableBehavior), new Action<Object, Object>(SetEnableBehavior));
			AddAccessor("MetaData", new Func<Object, Object>(GetMetaData), new Action<Object, Object>(SetMetaData));
			// Id and Name both cast to string, so any string, the empty string or null is accepted
			// by their setters.
			AddAccessor("Id", new Func<Object, Object>(GetId), new Action<Object, Object>(SetId));
			AddAccessor("Name", new Func<Object, Object>(GetName), new Action<Object, Object>(SetName));
		}
		/// <summary>
		/// Every getter follows this pattern. 'as' turns an argument that is not a ParticlesEmitter
		/// into null instead of throwing, so the property read that follows raises
		/// NullReferenceException rather than InvalidCastException. A null instance fails the same
		/// way. A value-type result is boxed on return.
		/// </summary>
		private object GetForceNoLazy(object instance) {
			return (instance as ParticlesEmitter).ForceNoLazy;
		}
		
		/// <summary>
		/// Every setter follows this pattern. The instance expression is evaluated first, then the
		/// cast of value, and only then is the property setter called. A failing value cast
		/// therefore throws before the emitter is touched. Here unboxing needs a boxed bool
		/// exactly: a boxed int 1 or the string "true" throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetForceNoLazy(object instance, object value) {
			(instance as ParticlesEmitter).ForceNoLazy = (bool)value;
		}
		/// <summary>
		/// Hands back the stored list reference without copying it or checking it for null.
		/// </summary>
		private object GetDragReceiversData(object instance) {
			return (instance as ParticlesEmitter).DragReceiversData;
		}
		
		/// <summary>
		/// The cast demands List&lt;DragReceiver&gt; exactly. A DragReceiver[] or a
		/// List&lt;object&gt; throws InvalidCastException, while null passes the cast and is
		/// assigned.
		/// </summary>
		private void SetDragReceiversData(object instance, object value) {
			(instance as ParticlesEmitter).DragReceiversData = (List<DragReceiver> )value;
		}
		/// <summary>
		/// The result is typed object even though it is a VisualObject or null, so callers must
		/// cast it back themselves.
		/// </summary>
		private object GetParent(object instance) {
			return (instance as ParticlesEmitter).Parent;
		}
		
		/// <summary>
		/// Accepts null or any object whose runtime type is VisualObject or a subclass of it;
		/// anything else throws InvalidCastException at the cast.
		/// </summary>
		private void SetParent(object instance, object value) {
			(instance as ParticlesEmitter).Parent = (VisualObject)value;
		}
		/// <summary>
		/// Returns the child list reference as stored; this method does no null check or copy.
		/// </summary>
		private object GetChilds(object instance) {
			return (instance as ParticlesEmitter).Childs;
		}
		
		/// <summary>
		/// List&lt;T&gt; is not covariant, so a list typed to a subclass of VisualObject fails this
		/// cast even if every element would fit.
		/// </summary>
		private void SetChilds(object instance, object value) {
			(instance as ParticlesEmitter).Childs = (List<VisualObject> )value;
		}
		/// <summary>
		/// Hands the component list out unchanged; callers that modify it act on the same object
		/// the emitter holds.
		/// </summary>
		private object GetComponents(object instance) {
			return (instance as ParticlesEmitter).Components;
		}
		
		/// <summary>
		/// Only a List&lt;ObjectComponent&gt; or null gets through. An array or other IEnumerable
		/// of components is rejected with InvalidCastException.
		/// </summary>
		private void SetComponents(object instance, object value) {
			(instance as ParticlesEmitter).Components = (List<ObjectComponent> )value;
		}
		private object GetComponentsGroups(object instance) {
			return (instance as ParticlesEmitter).ComponentsGroups;
		}
		
		/// <summary>
		/// Both type arguments must match. A Dictionary&lt;string,object&gt; that happens to hold
		/// only ComponentsGroup values still throws InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value) {
			(instance as ParticlesEmitter).ComponentsGroups = (Dictionary<string,ComponentsGroup> )value;
		}
		/// <summary>
		/// A float property comes back boxed as float. Unboxing the result with (double) throws, so
		/// readers must unbox with (float) and widen afterwards.
		/// </summary>
		private object GetGenerationSpeed(object instance) {
			return (instance as ParticlesEmitter).GenerationSpeed;
		}
		
		/// <summary>
		/// Float unboxing is exact. A boxed 2.5f succeeds, but a boxed 2.5 (double) or a boxed 3
		/// (int) throws InvalidCastException, so numbers must already be float when passed in.
		/// </summary>
		private void SetGenerationSpeed(object instance, object value) {
			(instance as ParticlesEmitter).GenerationSpeed = (float)value;
		}
		private object GetDuration(object instance) {
			return (instance as ParticlesEmitter).Duration;
		}
		
		/// <summary>
		/// No range check is done here: 0 or a negative duration reaches the property as given.
		/// </summary>
		private void SetDuration(object instance, object value) {
			(instance as ParticlesEmitter).Duration = (float)value;
		}
		private object GetFixedTransform(object instance) {
			return (instance as ParticlesEmitter).FixedTransform;
		}
		
		/// <summary>
		/// Same exact bool unboxing rule as SetForceNoLazy; the emitter is untouched if the cast
		/// fails.
		/// </summary>
		private void SetFixedTransform(object instance, object value) {
			(instance as ParticlesEmitter).FixedTransform = (bool)value;
		}
		private object GetAreaType(object instance) {
			return (instance as ParticlesEmitter).AreaType;
		}
		
		/// <summary>
		/// The value must unbox to AreaType, so a boxed value of another type throws before
		/// assignment.
		/// </summary>
		private void SetAreaType(object instance, object value) {
			(instance as ParticlesEmitter).AreaType = (AreaType)value;
		}
		private object GetVNormalType(object instance) {
			return (instance as ParticlesEmitter).VNormalType;
		}
		
		/// <summary>
		/// VNormalType and ANormalType both cast to NormalType, so one boxed value can be written
		/// to either key.
		/// </summary>
		private void SetVNormalType(object instance, object value) {
			(instance as ParticlesEmitter).VNormalType = (NormalType)value;
		}
		private object GetANormalType(object instance) {
			return (instance as ParticlesEmitter).ANormalType;
		}
		
		private void SetANormalType(object instance, object value) {
			(instance as ParticlesEmitter).ANormalType = (NormalType)value;
		}
		private object GetSizeX(object instance) {
			return (instance as ParticlesEmitter).SizeX;
		}
		
		/// <summary>
		/// SizeX and SizeY are written separately with no link between them. Setting only one
		/// leaves the other as it was.
		/// </summary>
		private void SetSizeX(object instance, object value) {
			(instance as ParticlesEmitter).SizeX = (float)value;
		}
		private object GetSizeY(object instance) {
			return (instance as ParticlesEmitter).SizeY;
		}
		
		private void SetSizeY(object instance, object value) {
			(instance as ParticlesEmitter).SizeY = (float)value;
		}
		/// <summary>
		/// Returns the Spline reference held by the emitter, or whatever the property yields when
		/// none is set.
		/// </summary>
		private object GetPath(object instance) {
			return (instance as ParticlesEmitter).Path;
		}
		
		/// <summary>
		/// Any object that is not a Spline makes the cast throw InvalidCastException before the
		/// property is assigned.
		/// </summary>
		private void SetPath(object instance, object value) {
			(instance as ParticlesEmitter).Path = (Spline)value;
		}
		private object GetEmit(object instance) {
			return (instance as ParticlesEmitter).Emit;
		}
		
		/// <summary>
		/// Emit is a plain bool write. Setting it does not also change StartTime, StartTimeOut or
		/// any other key from this class.
		/// </summary>
		private void SetEmit(object instance, object value) {
			(instance as ParticlesEmitter).Emit = (bool)value;
		}
		private object GetVelocityXMin(object instance) {
			return (instance as ParticlesEmitter).VelocityXMin;
		}
		
		/// <summary>
		/// Follows the float rule; a boxed int 0 is rejected here even though it is numerically
		/// valid.
		/// </summary>
		private void SetVelocityXMin(object instance, object value) {
			(instance as ParticlesEmitter).VelocityXMin = (float)value;
		}
		private object GetVelocityXMax(object instance) {
			return (instance as ParticlesEmitter).VelocityXMax;
		}
		
		/// <summary>
		/// A Max below the matching Min is still accepted, since this method checks only the type.
		/// </summary>
		private void SetVelocityXMax(object instance, object value) {
			(instance as ParticlesEmitter).VelocityXMax = (float)value;
		}
		private object GetVelocityYMin(object instance) {
			return (instance as ParticlesEmitter).VelocityYMin;
		}
		
		/// <summary>
		/// The Y velocity bounds use the same float cast and the same lack of ordering check as the
		/// X pair.
		/// </summary>
		private void SetVelocityYMin(object instance, object value) {
			(instance as ParticlesEmitter).VelocityYMin = (float)value;
		}
		private object GetVelocityYMax(object instance) {
			return (instance as ParticlesEmitter).VelocityYMax;
		}
		
		private void SetVelocityYMax(object instance, object value) {
			(instance as ParticlesEmitter).VelocityYMax = (float)value;
		}
		private object GetAngleMin(object instance) {
			return (instance as ParticlesEmitter).AngleMin;
		}
		
		/// <summary>
		/// AngleMin and AngleMax are stored as raw floats. No wrapping or clamping is applied, so
		/// 720 is written as 720.
		/// </summary>
		private void SetAngleMin(object instance, object value) {
			(instance as ParticlesEmitter).AngleMin = (float)value;
		}
		private object GetAngleMax(object instance) {
			return (instance as ParticlesEmitter).AngleMax;
		}
		
		private void SetAngleMax(object instance, object value) {
			(instance as ParticlesEmitter).AngleMax = (float)value;
		}
		private object GetAngleVelocityMin(object instance) {
			return (instance as ParticlesEmitter).AngleVelocityMin;
		}
		
		/// <summary>
		/// Angle velocity bounds are floats passed through unchanged; negative values are allowed
		/// by this code.
		/// </summary>
		private void SetAngleVelocityMin(object instance, object value) {
			(instance as ParticlesEmitter).AngleVelocityMin = (float)value;
		}
		private object GetAngleVelocityMax(object instance) {
			return (instance as ParticlesEmitter).AngleVelocityMax;
		}
		
		private void SetAngleVelocityMax(object instance, object value) {
			(instance as ParticlesEmitter).AngleVelocityMax = (float)value;
		}
		private object GetSizeMin(object instance) {
			return (instance as ParticlesEmitter).SizeMin;
		}
		
		/// <summary>
		/// SizeMin is independent of SizeX and SizeY; writing one group does not affect the other
		/// through this class.
		/// </summary>
		private void SetSizeMin(object instance, object value) {
			(instance as ParticlesEmitter).SizeMin = (float)value;
		}
		private object GetSizeMax(object instance) {
			return (instance as ParticlesEmitter).SizeMax;
		}
		
		private void SetSizeMax(object instance, object value) {
			(instance as ParticlesEmitter).SizeMax = (float)value;
		}
		private object GetLifeTimeMin(object instance) {
			return (instance as ParticlesEmitter).LifeTimeMin;
		}
		
		/// <summary>
		/// Lifetime bounds are floats with no lower limit enforced here, so 0 or -1 is stored as
		/// given.
		/// </summary>
		private void SetLifeTimeMin(object instance, object value) {
			(instance as ParticlesEmitter).LifeTimeMin = (float)value;
		}
		private object GetLifeTimeMax(object instance) {
			return (instance as ParticlesEmitter).LifeTimeMax;
		}
		
		private void SetLifeTimeMax(object instance, object value) {
			(instance as ParticlesEmitter).LifeTimeMax = (float)value;
		}
		private object GetAccelerationXMin(object instance) {
			return (instance as ParticlesEmitter).AccelerationXMin;
		}
		
		/// <summary>
		/// The acceleration bounds follow the velocity pattern: four float keys, each written
		/// alone.
		/// </summary>
		private void SetAccelerationXMin(object instance, object value) {
			(instance as ParticlesEmitter).AccelerationXMin = (float)value;
		}
		private object GetAccelerationXMax(object instance) {
			return (instance as ParticlesEmitter).AccelerationXMax;
		}
		
		private void SetAccelerationXMax(object instance, object value) {
			(instance as ParticlesEmitter).AccelerationXMax = (float)value;
		}
		private object GetAccelerationYMin(object instance) {
			return (instance as ParticlesEmitter).AccelerationYMin;
		}
		
		private void SetAccelerationYMin(object instance, object value) {
			(instance as ParticlesEmitter).AccelerationYMin = (float)value;
		}
		private object GetAccelerationYMax(object instance) {
			return (instance as ParticlesEmitter).AccelerationYMax;
		}
		
		private void SetAccelerationYMax(object instance, object value) {
			(instance as ParticlesEmitter).AccelerationYMax = (float)value;
		}
		private object GetStartTimeOut(object instance) {
			return (instance as ParticlesEmitter).StartTimeOut;
		}
		
		/// <summary>
		/// StartTimeOut and StartTime are two separate float keys. Writing one here never adjusts
		/// the other.
		/// </summary>
		private void SetStartTimeOut(object instance, object value) {
			(instance as ParticlesEmitter).StartTimeOut = (float)value;
		}
		private object GetStartTime(object instance) {
			return (instance as ParticlesEmitter).StartTime;
		}
		
		private void SetStartTime(object instance, object value) {
			(instance as ParticlesEmitter).StartTime = (float)value;
		}
		/// <summary>
		/// Returns the count boxed as int, so a reader must unbox with (int); (long) on the result
		/// throws.
		/// </summary>
		private object GetParticlesCount(object instance) {
			return (instance as ParticlesEmitter).ParticlesCount;
		}
		
		/// <summary>
		/// Int unboxing is exact. A boxed 10 works, but a boxed 10L or 10f throws
		/// InvalidCastException. Negative counts are passed through unchecked.
		/// </summary>
		private void SetParticlesCount(object instance, object value) {
			(instance as ParticlesEmitter).ParticlesCount = (int)value;
		}
		private object GetSpriteImage(object instance) {
			return (instance as ParticlesEmitter).SpriteImage;
		}
		
		/// <summary>
		/// The string cast lets null, empty or any text through unchanged; no trimming or
		/// validation happens here.
		/// </summary>
		private void SetSpriteImage(object instance, object value) {
			(instance as ParticlesEmitter).SpriteImage = (string)value;
		}
		/// <summary>
		/// SpriteImage and Image are separate keys with different types, string and ResourceImage.
		/// Writing one does not set the other through this class.
		/// </summary>
		private object GetImage(object instance) {
			return (instance as ParticlesEmitter).Image;
		}
		
		/// <summary>
		/// Requires a ResourceImage or null; a string name of an image fails this cast.
		/// </summary>
		private void SetImage(object instance, object value) {
			(instance as ParticlesEmitter).Image = (ResourceImage)value;
		}
		private object GetLeftTop(object instance) {
			return (instance as ParticlesEmitter).LeftTop;
		}
		
		/// <summary>
		/// Vector cast; the four corner setters are independent, so corners written one at a time
		/// pass through any in-between combination.
		/// </summary>
		private void SetLeftTop(object instance, object value) {
			(instance as ParticlesEmitter).LeftTop = (Vector)value;
		}
		private object GetRightTop(object instance) {
			return (instance as ParticlesEmitter).RightTop;
		}
		
		private void SetRightTop(object instance, object value) {
			(instance as ParticlesEmitter).RightTop = (Vector)value;
		}
		private object GetLeftBottom(object instance) {
			return (instance as ParticlesEmitter).LeftBottom;
		}
		
		private void SetLeftBottom(object instance, object value) {
			(instance as ParticlesEmitter).LeftBottom = (Vector)value;
		}
		private object GetRightBottom(object instance) {
			return (instance as ParticlesEmitter).RightBottom;
		}
		
		private void SetRightBottom(object instance, object value) {
			(instance as ParticlesEmitter).RightBottom = (Vector)value;
		}
		private object GetImageLeftTop(object instance) {
			return (instance as ParticlesEmitter).ImageLeftTop;
		}
		
		/// <summary>
		/// The image corner keys take the same Vector cast as the plain corners but write different
		/// properties.
		/// </summary>
		private void SetImageLeftTop(object instance, object value) {
			(instance as ParticlesEmitter).ImageLeftTop = (Vector)value;
		}
		private object GetImageRightTop(object instance) {
			return (instance as ParticlesEmitter).ImageRightTop;
		}
		
		private void SetImageRightTop(object instance, object value) {
			(instance as ParticlesEmitter).ImageRightTop = (Vector)value;
		}
		private object GetImageLeftBottom(object instance) {
			return (instance as ParticlesEmitter).ImageLeftBottom;
		}
		
		private void SetImageLeftBottom(object instance, object value) {
			(instance as ParticlesEmitter).ImageLeftBottom = (Vector)value;
		}
		private object GetImageRightBottom(object instance) {
			return (instance as ParticlesEmitter).ImageRightBottom;
		}
		
		private void SetImageRightBottom(object instance, object value) {
			(instance as ParticlesEmitter).ImageRightBottom = (Vector)value;
		}
		private object GetIgnoreLighting(object instance) {
			return (instance as ParticlesEmitter).IgnoreLighting;
		}
		
		/// <summary>
		/// IgnoreLighting uses the exact bool unboxing rule; a boxed int 0 is rejected.
		/// </summary>
		private void SetIgnoreLighting(object instance, object value) {
			(instance as ParticlesEmitter).IgnoreLighting = (bool)value;
		}
		private object GetDragMode(object instance) {
			return (instance as ParticlesEmitter).DragMode;
		}
		
		/// <summary>
		/// The value must unbox to DragMode, and the drag-related keys that follow are written one
		/// by one with no cross-check.
		/// </summary>
		private void SetDragMode(object instance, object value) {
			(instance as ParticlesEmitter).DragMode = (DragMode)value;
		}
		private object GetMove(object instance) {
			return (instance as ParticlesEmitter).Move;
		}
		
		/// <summary>
		/// Move and the other event setters only assign what they are given; they do not register
		/// or invoke anything in this class.
		/// </summary>
		private void SetMove(object instance, object value) {
			(instance as ParticlesEmitter).Move = (Event)value;
		}
		private object GetDown(object instance) {
			return (instance as ParticlesEmitter).Down;
		}
		
		private void SetDown(object instance, object value) {
			(instance as ParticlesEmitter).Down = (Event)value;
		}
		private object GetUp(object instance) {
			return (instance as ParticlesEmitter).Up;
		}
		
		private void SetUp(object instance, object value) {
			(instance as ParticlesEmitter).Up = (Event)value;
		}
		private object GetDrag(object instance) {
			return (instance as ParticlesEmitter).Drag;
		}
		
		/// <summary>
		/// Drag, DragStart and DragEnd are three independent keys, each taking an Event by the same
		/// cast.
		/// </summary>
		private void SetDrag(object instance, object value) {
			(instance as ParticlesEmitter).Drag = (Event)value;
		}
		private object GetDragStart(object instance) {
			return (instance as ParticlesEmitter).DragStart;
		}
		
		private void SetDragStart(object instance, object value) {
			(instance as ParticlesEmitter).DragStart = (Event)value;
		}
		private object GetDragEnd(object instance) {
			return (instance as ParticlesEmitter).DragEnd;
		}
		
		private void SetDragEnd(object instance, object value) {
			(instance as ParticlesEmitter).DragEnd = (Event)value;
		}
		private object GetEnterReceiver(object instance) {
			return (instance as ParticlesEmitter).EnterReceiver;
		}
		
		/// <summary>
		/// EnterReceiver and LeaveReceiver use the same Event cast. They are stored separately from
		/// DragReceiversData, which is a list set through its own key.
		/// </summary>
		private void SetEnterReceiver(object instance, object value) {
			(instance as ParticlesEmitter).EnterReceiver = (Event)value;
		}
		private object GetLeaveReceiver(object instance) {
			return (instance as ParticlesEmitter).LeaveReceiver;
		}
		
		private void SetLeaveReceiver(object instance, object value) {
			(instance as ParticlesEmitter).LeaveReceiver = (Event)value;
		}
		private object GetDragRestriction(object instance) {
			return (instance as ParticlesEmitter).DragRestriction;
		}
		
		/// <summary>
		/// DragRestriction is a bool written on its own. The DragFromX to DragToY floats are set
		/// through their own keys whatever this flag holds.
		/// </summary>
		private void SetDragRestriction(object instance, object value) {
			(instance as ParticlesEmitter).DragRestriction = (bool)value;
		}
		private object GetDragFromX(object instance) {
			return (instance as ParticlesEmitter).DragFromX;
		}
		
		/// <summary>
		/// No ordering between From and To is enforced: DragFromX 100 with DragToX 0 is accepted.
		/// </summary>
		private void SetDragFromX(object instance, object value) {
			(instance as ParticlesEmitter).DragFromX = (float)value;
		}
		private object GetDragFromY(object instance) {
			return (instance as ParticlesEmitter).DragFromY;
		}
		
		private void SetDragFromY(object instance, object value) {
			(instance as ParticlesEmitter).DragFromY = (float)value;
		}
		private object GetDragToX(object instance) {
			return (instance as ParticlesEmitter).DragToX;
		}
		
		private void SetDragToX(object instance, object value) {
			(instance as ParticlesEmitter).DragToX = (float)value;
		}
		private object GetDragToY(object instance) {
			return (instance as ParticlesEmitter).DragToY;
		}
		
		private void SetDragToY(object instance, object value) {
			(instance as ParticlesEmitter).DragToY = (float)value;
		}
		private object GetDraggable(object instance) {
			return (instance as ParticlesEmitter).Draggable;
		}
		
		/// <summary>
		/// Draggable and the AllowDragRotation and AllowDragScale flags are independent bools;
		/// enabling one does not enable the others here.
		/// </summary>
		private void SetDraggable(object instance, object value) {
			(instance as ParticlesEmitter).Draggable = (bool)value;
		}
		private object GetAllowDragRotation(object instance) {
			return (instance as ParticlesEmitter).AllowDragRotation;
		}
		
		private void SetAllowDragRotation(object instance, object value) {
			(instance as ParticlesEmitter).AllowDragRotation = (bool)value;
		}
		private object GetAllowDragScale(object instance) {
			return (instance as ParticlesEmitter).AllowDragScale;
		}
		
		private void SetAllowDragScale(object instance, object value) {
			(instance as ParticlesEmitter).AllowDragScale = (bool)value;
		}
		private object GetMinDragScale(object instance) {
			return (instance as ParticlesEmitter).MinDragScale;
		}
		
		/// <summary>
		/// MinDragScale and MaxDragScale are floats with no comparison; a Min of 2 with a Max of
		/// 0.5 is written as given.
		/// </summary>
		private void SetMinDragScale(object instance, object value) {
			(instance as ParticlesEmitter).MinDragScale = (float)value;
		}
		private object GetMaxDragScale(object instance) {
			return (instance as ParticlesEmitter).MaxDragScale;
		}
		
		private void SetMaxDragScale(object instance, object value) {
			(instance as ParticlesEmitter).MaxDragScale = (float)value;
		}
		private object GetBackAfterDrag(object instance) {
			return (instance as ParticlesEmitter).BackAfterDrag;
		}
		
		/// <summary>
		/// BackAfterDrag and PassThrough follow the exact bool unboxing rule.
		/// </summary>
		private void SetBackAfterDrag(object instance, object value) {
			(instance as ParticlesEmitter).BackAfterDrag = (bool)value;
		}
		private object GetPassThrough(object instance) {
			return (instance as ParticlesEmitter).PassThrough;
		}
		
		private void SetPassThrough(object instance, object value) {
			(instance as ParticlesEmitter).PassThrough = (bool)value;
		}
		/// <summary>
		/// Returns the array reference itself, so changes a caller makes to its elements land on
		/// the same array.
		/// </summary>
		private object GetTags(object instance) {
			return (instance as ParticlesEmitter).Tags;
		}
		
		/// <summary>
		/// Needs string[] exactly; a List&lt;string&gt; or other IEnumerable&lt;string&gt; throws,
		/// and null is assigned as is. This method does not copy the array.
		/// </summary>
		private void SetTags(object instance, object value) {
			(instance as ParticlesEmitter).Tags = (string[])value;
		}
		private object GetExpanded(object instance) {
			return (instance as ParticlesEmitter).Expanded;
		}
		
		/// <summary>
		/// Expanded is a plain bool write with the same cast rule as the other flags.
		/// </summary>
		private void SetExpanded(object instance, object value) {
			(instance as ParticlesEmitter).Expanded = (bool)value;
		}
		private object GetAnchorSafeZone(object instance) {
			return (instance as ParticlesEmitter).AnchorSafeZone;
		}
		
		/// <summary>
		/// Each anchor setter writes one flag, so setting the anchors from data takes five separate
		/// calls.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value) {
			(instance as ParticlesEmitter).AnchorSafeZone = (bool)value;
		}
		private object GetAnchorLeft(object instance) {
			return (instance as ParticlesEmitter).AnchorLeft;
		}
		
		private void SetAnchorLeft(object instance, object value) {
			(instance as ParticlesEmitter).AnchorLeft = (bool)value;
		}
		private object GetAnchorTop(object instance) {
			return (instance as ParticlesEmitter).AnchorTop;
		}
		
		private void SetAnchorTop(object instance, object value) {
			(instance as ParticlesEmitter).AnchorTop = (bool)value;
		}
		private object GetAnchorRight(object instance) {
			return (instance as ParticlesEmitter).AnchorRight;
		}
		
		private void SetAnchorRight(object instance, object value) {
			(instance as ParticlesEmitter).AnchorRight = (bool)value;
		}
		private object GetAnchorBottom(object instance) {
			return (instance as ParticlesEmitter).AnchorBottom;
		}
		
		private void SetAnchorBottom(object instance, object value) {
			(instance as ParticlesEmitter).AnchorBottom = (bool)value;
		}
		private object GetAdditiveBlend(object instance) {
			return (instance as ParticlesEmitter).AdditiveBlend;
		}
		
		/// <summary>
		/// AdditiveBlend is a bool and Blend an ObjectBlendMode. This class writes each one alone,
		/// so a consistent pair takes two calls.
		/// </summary>
		private void SetAdditiveBlend(object instance, object value) {
			(instance as ParticlesEmitter).AdditiveBlend = (bool)value;
		}
		private object GetBlend(object instance) {
			return (instance as ParticlesEmitter).Blend;
		}
		
		/// <summary>
		/// The value must unbox to ObjectBlendMode; any other boxed type throws before assignment.
		/// </summary>
		private void SetBlend(object instance, object value) {
			(instance as ParticlesEmitter).Blend = (ObjectBlendMode)value;
		}
		private object GetOptimizeTransform(object instance) {
			return (instance as ParticlesEmitter).OptimizeTransform;
		}
		
		/// <summary>
		/// OptimizeTransform and UserInteractions are independent bool keys.
		/// </summary>
		private void SetOptimizeTransform(object instance, object value) {
			(instance as ParticlesEmitter).OptimizeTransform = (bool)value;
		}
		private object GetUserInteractions(object instance) {
			return (instance as ParticlesEmitter).UserInteractions;
		}
		
		private void SetUserInteractions(object instance, object value) {
			(instance as ParticlesEmitter).UserInteractions = (bool)value;
		}
		private object GetChildsVisibility(object instance) {
			return (instance as ParticlesEmitter).ChildsVisibility;
		}
		
		/// <summary>
		/// The value must unbox to ChildsVisibility; writing it here does not touch the Childs
		/// list.
		/// </summary>
		private void SetChildsVisibility(object instance, object value) {
			(instance as ParticlesEmitter).ChildsVisibility = (ChildsVisibility)value;
		}
		private object GetLayer(object instance) {
			return (instance as ParticlesEmitter).Layer;
		}
		
		/// <summary>
		/// The value is cast to Layer before assignment; any other runtime type throws
		/// InvalidCastException.
		/// </summary>
		private void SetLayer(object instance, object value) {
			(instance as ParticlesEmitter).Layer = (Layer)value;
		}
		private object GetRotationY(object instance) {
			return (instance as ParticlesEmitter).RotationY;
		}
		
		/// <summary>
		/// RotationY is registered before RotationX, but each is its own float write and neither
		/// depends on the other.
		/// </summary>
		private void SetRotationY(object instance, object value) {
			(instance as ParticlesEmitter).RotationY = (float)value;
		}
		private object GetRotationX(object instance) {
			return (instance as ParticlesEmitter).RotationX;
		}
		
		private void SetRotationX(object instance, object value) {
			(instance as ParticlesEmitter).RotationX = (float)value;
		}
		private object GetColor(object instance) {
			return (instance as ParticlesEmitter).Color;
		}
		
		/// <summary>
		/// Color and HighLightColor share the Color cast, so a value read from one key fits the
		/// other.
		/// </summary>
		private void SetColor(object instance, object value) {
			(instance as ParticlesEmitter).Color = (Color)value;
		}
		private object GetVisible(object instance) {
			return (instance as ParticlesEmitter).Visible;
		}
		
		private void SetVisible(object instance, object value) {
			(instance as ParticlesEmitter).Visible = (bool)value;
		}
		private object GetLocked(object instance) {
			return (instance as ParticlesEmitter).Locked;
		}
		
		/// <summary>
		/// Visible, Locked and StaticRendering are each plain bool writes with the exact unboxing
		/// rule.
		/// </summary>
		private void SetLocked(object instance, object value) {
			(instance as ParticlesEmitter).Locked = (bool)value;
		}
		private object GetStaticRendering(object instance) {
			return (instance as ParticlesEmitter).StaticRendering;
		}
		
		private void SetStaticRendering(object instance, object value) {
			(instance as ParticlesEmitter).StaticRendering = (bool)value;
		}
		private object GetTransform(object instance) {
			return (instance as ParticlesEmitter).Transform;
		}
		
		/// <summary>
		/// The value must be an ObjectTransform. Transform is its own key, separate from
		/// FixedTransform and OptimizeTransform, which are bools.
		/// </summary>
		private void SetTransform(object instance, object value) {
			(instance as ParticlesEmitter).Transform = (ObjectTransform)value;
		}
		private object GetEnabled(object instance) {
			return (instance as ParticlesEmitter).Enabled;
		}
		
		/// <summary>
		/// Enabled is a bool key and is separate from EnableBehavior further down.
		/// </summary>
		private void SetEnabled(object instance, object value) {
			(instance as ParticlesEmitter).Enabled = (bool)value;
		}
		private object GetHighLighted(object instance) {
			return (instance as ParticlesEmitter).HighLighted;
		}
		
		/// <summary>
		/// HighLighted is a bool; the color it pairs with is set through the HighLightColor key.
		/// </summary>
		private void SetHighLighted(object instance, object value) {
			(instance as ParticlesEmitter).HighLighted = (bool)value;
		}
		private object GetHighLightColor(object instance) {
			return (instance as ParticlesEmitter).HighLightColor;
		}
		
		private void SetHighLightColor(object instance, object value) {
			(instance as ParticlesEmitter).HighLightColor = (Color)value;
		}
		private object GetStencilMask(object instance) {
			return (instance as ParticlesEmitter).StencilMask;
		}
		
		/// <summary>
		/// Byte unboxing is exact. A boxed (byte)255 works, but a boxed int 255 throws
		/// InvalidCastException even though the value fits in a byte.
		/// </summary>
		private void SetStencilMask(object instance, object value) {
			(instance as ParticlesEmitter).StencilMask = (byte)value;
		}
		private object GetDynamicBody(object instance) {
			return (instance as ParticlesEmitter).DynamicBody;
		}
		
		/// <summary>
		/// DynamicBody and FixedRotation are two independent bools.
		/// </summary>
		private void SetDynamicBody(object instance, object value) {
			(instance as ParticlesEmitter).DynamicBody = (bool)value;
		}
		private object GetFixedRotation(object instance) {
			return (instance as ParticlesEmitter).FixedRotation;
		}
		
		private void SetFixedRotation(object instance, object value) {
			(instance as ParticlesEmitter).FixedRotation = (bool)value;
		}
		private object GetBehavior(object instance) {
			return (instance as ParticlesEmitter).Behavior;
		}
		
		/// <summary>
		/// Behavior is a string, so null and empty pass through to the property unchecked.
		/// </summary>
		private void SetBehavior(object instance, object value) {
			(instance as ParticlesEmitter).Behavior = (string)value;
		}
		private object GetBehaviorOptions(object instance) {
			return (instance as ParticlesEmitter).BehaviorOptions;
		}
		
		/// <summary>
		/// The value must be a BehaviorOptions; it is written separately from the Behavior string
		/// and the EnableBehavior flag.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value) {
			(instance as ParticlesEmitter).BehaviorOptions = (BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance) {
			return (instance as ParticlesEmitter).NativeDataModel;
		}
		
		/// <summary>
		/// The value must be an ObjectNativeDataModel; anything else throws at the cast.
		/// </summary>
		private void SetNativeDataModel(object instance, object value) {
			(instance as ParticlesEmitter).NativeDataModel = (ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance) {
			return (instance as ParticlesEmitter).EnableBehavior;
		}
		
		private void SetEnableBehavior(object instance, object value) {
			(instance as ParticlesEmitter).EnableBehavior = (bool)value;
		}
		private object GetMetaData(object instance) {
			return (instance as ParticlesEmitter).MetaData;
		}
		
		/// <summary>
		/// The value must be an ObjectsMetaData, with the same exact-type rule as the other
		/// object-typed setters.
		/// </summary>
		private void SetMetaData(object instance, object value) {
			(instance as ParticlesEmitter).MetaData = (ObjectsMetaData)value;
		}
		private object GetId(object instance) {
			return (instance as ParticlesEmitter).Id;
		}
		
		/// <summary>
		/// No uniqueness or format check is made, so this setter can give two emitters the same Id.
		/// </summary>
		private void SetId(object instance, object value) {
			(instance as ParticlesEmitter).Id = (string)value;
		}
		private object GetName(object instance) {
			return (instance as ParticlesEmitter).Name;
		}
		
		/// <summary>
		/// Name is the last registered key; like Id it accepts null or any string without
		/// validation.
		/// </summary>
		private void SetName(object instance, object value) {
			(instance as ParticlesEmitter).Name = (string)value;
		}
	}
}
