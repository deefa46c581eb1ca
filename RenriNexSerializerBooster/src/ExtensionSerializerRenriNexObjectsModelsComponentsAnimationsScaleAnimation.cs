/*
 * Provides serialization, cloning and creation for ScaleAnimation objects by listing its 23
 * members once, in a fixed order, and handling each member with a call chosen by its kind.
 * SerializeHeader names each member and its type. Serialize and Deserialize then write and read
 * the values in that same order. Clone builds a fresh instance and hands it to CloneMembers, which
 * copies plain values directly and sends object, list and dictionary members through the CloneArgs
 * helpers. Deserialize reads values back by position without naming them, so its order must match
 * Serialize, and the header lists the members in that order too.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements the serializer, cloner and instantiator extension interfaces for one model type;
	/// it has no fields, so every call works only on its arguments.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsScaleAnimation : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new ScaleAnimation from its parameterless constructor; no members are set
		/// here.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.ScaleAnimation();
		}
		
		/// <summary>
		/// Describes the members in the same order Serialize writes them: property name, the type's
		/// full name as text, the runtime Type, and an optional factory for a default value; only
		/// Components gets a factory, every other entry passes null.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("BlockInteractions", "System.Boolean", typeof(bool), null);
			e.AddProperty("TimeScale", "System.Single", typeof(float), null);
			e.AddProperty("AutoPlay", "System.Boolean", typeof(bool), null);
			// Selected holds an object reference, so it is later written with WriteRef and cloned
			// with CloneRef, unlike the plain bool and float values around it.
			e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame), null);
			e.AddProperty("Circled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Reversed", "System.Boolean", typeof(bool), null);
			e.AddProperty("UpdateInvisible", "System.Boolean", typeof(bool), null);
			e.AddProperty("AllowStartPaused", "System.Boolean", typeof(bool), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
			e.AddProperty("Behavior", "System.String", typeof(string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			// The type-name string spells the generic argument in C# syntax, which differs from
			// the runtime's own Type.FullName form for a generic List.
			e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>), null);
			e.AddProperty("StaticTime", "System.Boolean", typeof(bool), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
			// The lambda builds a new empty list on each call, so no two uses of this default
			// share one list.
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();} ));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		
		/// <summary>
		/// Returns null for a null input; otherwise the copy is always a plain ScaleAnimation, even
		/// when value is of a type derived from it, because the target is created here before
		/// CloneMembers fills it.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			RenriNex.Objects.Models.Components.Animations.ScaleAnimation target = new RenriNex.Objects.Models.Components.Animations.ScaleAnimation();
			// If value is not a ScaleAnimation, CloneMembers copies nothing and the returned
			// object keeps only its constructor defaults.
			this.CloneMembers(value, target, e);
			return target;
		}
		
		/// <summary>
		/// Copies every listed member from source into an already created target; if either object
		/// is not a ScaleAnimation, the method returns without copying anything and without
		/// registering the pair.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			// The as casts give null for a wrong type instead of throwing, which is what the two
			// early returns below test for.
			var s = source as RenriNex.Objects.Models.Components.Animations.ScaleAnimation;
			var t = target as RenriNex.Objects.Models.Components.Animations.ScaleAnimation;
			if (s == null)
				return;
			if (t == null)
				return;
			
			// The source and target pair is registered with e before the first CloneRef,
			// CloneRefList or CloneStringRefDictionary call below, so e already holds it while
			// nested members such as Selected, Object and Components are cloned.
			e.RegisterClone(source, t);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).BlockInteractions = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).BlockInteractions;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).TimeScale = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).TimeScale;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).AutoPlay = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).AutoPlay;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).Selected = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).Selected);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).Circled = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).Circled;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).Reversed = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).Reversed;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).UpdateInvisible = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).UpdateInvisible;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).AllowStartPaused = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).AllowStartPaused;
			((RenriNex.Objects.Models.Components.ObjectComponent)t).Expanded = ((RenriNex.Objects.Models.Components.ObjectComponent)s).Expanded;
			((RenriNex.Objects.Models.Components.ObjectComponent)t).Visible = ((RenriNex.Objects.Models.Components.ObjectComponent)s).Visible;
			((RenriNex.Objects.Models.Components.ObjectComponent)t).Locked = ((RenriNex.Objects.Models.Components.ObjectComponent)s).Locked;
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).Behavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).Behavior;
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).BehaviorOptions);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).NativeDataModel);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).EnableBehavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).EnableBehavior;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t).MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(((RenriNex.Objects.Models.Abstracts.BasicObject)s).MetaData);
			((RenriNex.Objects.Models.Abstracts.BasicObject)t).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)s).Id;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)s).Name;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).Frames = e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).Frames);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t).StaticTime = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s).StaticTime;
			((RenriNex.Objects.Models.Components.ObjectComponent)t).Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(((RenriNex.Objects.Models.Components.ObjectComponent)s).Object);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).Components);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t).ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s).ComponentsGroups);
		}
		
		/// <summary>
		/// Writes the members in header order. The direct cast throws InvalidCastException for a
		/// value of another type; a null value passes the cast and then fails with
		/// NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var _2clrobj = (RenriNex.Objects.Models.Components.Animations.ScaleAnimation)value;
			// Plain bool, float and string members go through Write; the casts only choose the
			// type through which each member is reached.
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).BlockInteractions);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).TimeScale);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).AutoPlay);
			// Object members use WriteRef, lists use WriteRefList and the string-keyed dictionary
			// uses WriteStringRefDictionary, each matched by its Read counterpart at the same
			// position in Deserialize.
			e.WriteRef(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Selected);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Circled);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Reversed);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).UpdateInvisible);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).AllowStartPaused);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Expanded);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Visible);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Locked);
			// Behavior is a string written with the same Write call as the bools, but Deserialize
			// reads it back with ReadString rather than Read.
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).Behavior);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).BehaviorOptions);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).NativeDataModel);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).EnableBehavior);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).MetaData);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).Id);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).Name);
			// Frames sits between Name and StaticTime in the stream; moving it here without making
			// the same move in Deserialize would shift every later read.
			e.WriteRefList(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Frames);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).StaticTime);
			e.WriteRef(((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Object);
			e.WriteRefList(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).Components);
			e.WriteStringRefDictionary(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).ComponentsGroups);
		}
		
		/// <summary>
		/// Fills an instance passed in as value rather than creating one. It reads each member in
		/// the exact order Serialize wrote it, and since no read names its member, a change of
		/// order or kind on one side would put values into the wrong members.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var _2clrobj = (RenriNex.Objects.Models.Components.Animations.ScaleAnimation)value;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).BlockInteractions = e.Read<bool>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).TimeScale = e.Read<float>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).AutoPlay = e.Read<bool>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Circled = e.Read<bool>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Reversed = e.Read<bool>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).UpdateInvisible = e.Read<bool>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).AllowStartPaused = e.Read<bool>();
			((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Expanded = e.Read<bool>();
			((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Visible = e.Read<bool>();
			((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Locked = e.Read<bool>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).Behavior = e.ReadString();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).EnableBehavior = e.Read<bool>();
			((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).Id = e.ReadString();
			((RenriNex.Objects.Models.Abstracts.BasicObject)_2clrobj).Name = e.ReadString();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)_2clrobj).StaticTime = e.Read<bool>();
			((RenriNex.Objects.Models.Components.ObjectComponent)_2clrobj).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)_2clrobj).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
