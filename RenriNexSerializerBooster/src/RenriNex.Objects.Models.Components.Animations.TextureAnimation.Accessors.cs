/*
 * Gives serializer code named read and write access to the properties of TextureAnimation and
 * TextureAnimationFrame through object-typed delegates rather than System.Reflection lookups. Each
 * class registers one getter and one setter per property with AddAccessor in its constructor, so a
 * finished instance already holds its whole table. Every getter takes an untyped instance and
 * returns the property value, boxed for value types. Every setter casts the incoming object to the
 * property's declared type before assigning. No state is shared between the two classes or between
 * calls.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using System.Collections.Generic;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Components.Animations;
	using RenriNex.Objects.Models.Resources;

	/// <summary>
	/// Registers 25 TextureAnimation properties, and each registered string is spelled exactly like
	/// the property its delegates touch. Adding a property to the table takes three edits: a
	/// getter, a setter and an AddAccessor line.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsTextureAnimation : ReflectionAccessors
	{
		/// <summary>
		/// Every registration runs here, so no accessor can be reached before construction has
		/// finished. The strings are matched to their properties by hand, and nothing in this class
		/// checks that a string names the property its delegates actually use.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsTextureAnimation()
        {
			this.AddAccessor("Frames", new Func<object, object>(this.GetFrames), new Action<object, object>(this.SetFrames));
			this.AddAccessor("StaticTime", new Func<object, object>(this.GetStaticTime), new Action<object, object>(this.SetStaticTime));
			// "Object" is a property of TextureAnimation of type BasicSceneObject, not a reference
			// to the instance itself.
			this.AddAccessor("Object", new Func<object, object>(this.GetObject), new Action<object, object>(this.SetObject));
			this.AddAccessor("Components", new Func<object, object>(this.GetComponents), new Action<object, object>(this.SetComponents));
			this.AddAccessor("ComponentsGroups", new Func<object, object>(this.GetComponentsGroups), new Action<object, object>(this.SetComponentsGroups));
			// VelocityX, VelocityY and TimeScale are the three Single-typed properties in this
			// table, and their setters need a boxed float.
			this.AddAccessor("VelocityX", new Func<object, object>(this.GetVelocityX), new Action<object, object>(this.SetVelocityX));
			this.AddAccessor("VelocityY", new Func<object, object>(this.GetVelocityY), new Action<object, object>(this.SetVelocityY));
			this.AddAccessor("BlockInteractions", new Func<object, object>(this.GetBlockInteractions), new Action<object, object>(this.SetBlockInteractions));
			this.AddAccessor("TimeScale", new Func<object, object>(this.GetTimeScale), new Action<object, object>(this.SetTimeScale));
			this.AddAccessor("AutoPlay", new Func<object, object>(this.GetAutoPlay), new Action<object, object>(this.SetAutoPlay));
			this.AddAccessor("Selected", new Func<object, object>(this.GetSelected), new Action<object, object>(this.SetSelected));
			this.AddAccessor("Circled", new Func<object, object>(this.GetCircled), new Action<object, object>(this.SetCircled));
			this.AddAccessor("Reversed", new Func<object, object>(this.GetReversed), new Action<object, object>(this.SetReversed));
			this.AddAccessor("UpdateInvisible", new Func<object, object>(this.GetUpdateInvisible), new Action<object, object>(this.SetUpdateInvisible));
			this.AddAccessor("AllowStartPaused", new Func<object, object>(this.GetAllowStartPaused), new Action<object, object>(this.SetAllowStartPaused));
			this.AddAccessor("Expanded", new Func<object, object>(this.GetExpanded), new Action<object, object>(this.SetExpanded));
			this.AddAccessor("Visible", new Func<object, object>(this.GetVisible), new Action<object, object>(this.SetVisible));
			this.AddAccessor("Locked", new Func<object, object>(this.GetLocked), new Action<object, object>(this.SetLocked));
			this.AddAccessor("Behavior", new Func<object, object>(this.GetBehavior), new Action<object, object>(this.SetBehavior));
			this.AddAccessor("BehaviorOptions", new Func<object, object>(this.GetBehaviorOptions), new Action<object, object>(this.SetBehaviorOptions));
			this.AddAccessor("NativeDataModel", new Func<object, object>(this.GetNativeDataModel), new Action<object, object>(this.SetNativeDataModel));
			this.AddAccessor("EnableBehavior", new Func<object, object>(this.GetEnableBehavior), new Action<object, object>(this.SetEnableBehavior));
			this.AddAccessor("MetaData", new Func<object, object>(this.GetMetaData), new Action<object, object>(this.SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(this.GetId), new Action<object, object>(this.SetId));
			this.AddAccessor("Name", new Func<object, object>(this.GetName), new Action<object, object>(this.SetName));
		}

		/// <summary>
		/// Every getter follows this pattern. If the instance is not a TextureAnimation, `as`
		/// yields null and the member access throws NullReferenceException rather than
		/// InvalidCastException.
		/// </summary>
		private object GetFrames(object instance)
		{
			return (instance as TextureAnimation).Frames;
		}

		/// <summary>
		/// For reference-typed properties like this one, a null value passes the cast and is stored
		/// as null. Any object that is not a List&lt;BasicAnimationFrame&gt; throws
		/// InvalidCastException.
		/// </summary>
		private void SetFrames(object instance, object value)
		{
			(instance as TextureAnimation).Frames = (List<BasicAnimationFrame>)value;
		}


		/// <summary>
		/// A bool property comes back boxed, so callers have to unbox it with (bool).
		/// </summary>
		private object GetStaticTime(object instance)
		{
			return (instance as TextureAnimation).StaticTime;
		}

		/// <summary>
		/// Unboxing needs an exact boxed bool: a null value throws NullReferenceException, and a
		/// boxed int 1 throws InvalidCastException instead of being read as true.
		/// </summary>
		private void SetStaticTime(object instance, object value)
		{
			(instance as TextureAnimation).StaticTime = (bool)value;
		}


		private object GetObject(object instance)
		{
			return (instance as TextureAnimation).Object;
		}

		/// <summary>
		/// The cast accepts an instance of any class derived from BasicSceneObject, as well as
		/// null.
		/// </summary>
		private void SetObject(object instance, object value)
		{
			(instance as TextureAnimation).Object = (Objects.Models.Abstracts.BasicSceneObject)value;
		}


		private object GetComponents(object instance)
		{
			return (instance as TextureAnimation).Components;
		}

		/// <summary>
		/// List&lt;T&gt; is invariant, so a List of a class derived from ObjectComponent fails this
		/// cast even when every element would fit.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			(instance as TextureAnimation).Components = (List<Objects.Models.Components.ObjectComponent>)value;
		}


		private object GetComponentsGroups(object instance)
		{
			return (instance as TextureAnimation).ComponentsGroups;
		}

		/// <summary>
		/// The value must be exactly a Dictionary keyed by string. A different IDictionary
		/// implementation fails the cast.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as TextureAnimation).ComponentsGroups = (Dictionary<string, Objects.Models.Abstracts.ComponentsGroup>)value;
		}


		private object GetVelocityX(object instance)
		{
			return (instance as TextureAnimation).VelocityX;
		}

		/// <summary>
		/// Unboxing to Single has to match exactly: a boxed 0.5f works, but a boxed double 0.5
		/// throws InvalidCastException with no numeric conversion.
		/// </summary>
		private void SetVelocityX(object instance, object value)
		{
			(instance as TextureAnimation).VelocityX = (Single)value;
		}


		private object GetVelocityY(object instance)
		{
			return (instance as TextureAnimation).VelocityY;
		}

		private void SetVelocityY(object instance, object value)
		{
			(instance as TextureAnimation).VelocityY = (Single)value;
		}


		private object GetBlockInteractions(object instance)
		{
			return (instance as TextureAnimation).BlockInteractions;
		}

		private void SetBlockInteractions(object instance, object value)
		{
			(instance as TextureAnimation).BlockInteractions = (bool)value;
		}


		private object GetTimeScale(object instance)
		{
			return (instance as TextureAnimation).TimeScale;
		}

		/// <summary>
		/// No range check happens here, so zero, negative values or NaN are assigned unchanged.
		/// </summary>
		private void SetTimeScale(object instance, object value)
		{
			(instance as TextureAnimation).TimeScale = (Single)value;
		}


		private object GetAutoPlay(object instance)
		{
			return (instance as TextureAnimation).AutoPlay;
		}

		private void SetAutoPlay(object instance, object value)
		{
			(instance as TextureAnimation).AutoPlay = (bool)value;
		}


		private object GetSelected(object instance)
		{
			return (instance as TextureAnimation).Selected;
		}

		/// <summary>
		/// Selected is typed BasicAnimationFrame like the items of Frames, but this setter does not
		/// check that the frame appears in that list.
		/// </summary>
		private void SetSelected(object instance, object value)
		{
			(instance as TextureAnimation).Selected = (BasicAnimationFrame)value;
		}


		private object GetCircled(object instance)
		{
			return (instance as TextureAnimation).Circled;
		}

		private void SetCircled(object instance, object value)
		{
			(instance as TextureAnimation).Circled = (bool)value;
		}


		private object GetReversed(object instance)
		{
			return (instance as TextureAnimation).Reversed;
		}

		private void SetReversed(object instance, object value)
		{
			(instance as TextureAnimation).Reversed = (bool)value;
		}


		private object GetUpdateInvisible(object instance)
		{
			return (instance as TextureAnimation).UpdateInvisible;
		}

		private void SetUpdateInvisible(object instance, object value)
		{
			(instance as TextureAnimation).UpdateInvisible = (bool)value;
		}


		private object GetAllowStartPaused(object instance)
		{
			return (instance as TextureAnimation).AllowStartPaused;
		}

		private void SetAllowStartPaused(object instance, object value)
		{
			(instance as TextureAnimation).AllowStartPaused = (bool)value;
		}


		private object GetExpanded(object instance)
		{
			return (instance as TextureAnimation).Expanded;
		}

		private void SetExpanded(object instance, object value)
		{
			(instance as TextureAnimation).Expanded = (bool)value;
		}


		private object GetVisible(object instance)
		{
			return (instance as TextureAnimation).Visible;
		}

		private void SetVisible(object instance, object value)
		{
			(instance as TextureAnimation).Visible = (bool)value;
		}


		private object GetLocked(object instance)
		{
			return (instance as TextureAnimation).Locked;
		}

		private void SetLocked(object instance, object value)
		{
			(instance as TextureAnimation).Locked = (bool)value;
		}


		private object GetBehavior(object instance)
		{
			return (instance as TextureAnimation).Behavior;
		}

		/// <summary>
		/// Behavior is a plain string, so null or any text is assigned with no validation.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as TextureAnimation).Behavior = (string)value;
		}


		private object GetBehaviorOptions(object instance)
		{
			return (instance as TextureAnimation).BehaviorOptions;
		}

		/// <summary>
		/// A null value clears BehaviorOptions, and any instance of a class derived from
		/// BehaviorOptions is accepted.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as TextureAnimation).BehaviorOptions = (Objects.Models.Abstracts.BehaviorOptions)value;
		}


		private object GetNativeDataModel(object instance)
		{
			return (instance as TextureAnimation).NativeDataModel;
		}

		private void SetNativeDataModel(object instance, object value)
		{
			(instance as TextureAnimation).NativeDataModel = (Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}


		private object GetEnableBehavior(object instance)
		{
			return (instance as TextureAnimation).EnableBehavior;
		}

		private void SetEnableBehavior(object instance, object value)
		{
			(instance as TextureAnimation).EnableBehavior = (bool)value;
		}


		private object GetMetaData(object instance)
		{
			return (instance as TextureAnimation).MetaData;
		}

		/// <summary>
		/// The cast follows the declared ObjectsMetaData type, so a null value is stored as null.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as TextureAnimation).MetaData = (Objects.Models.ObjectsMetaData)value;
		}


		private object GetId(object instance)
		{
			return (instance as TextureAnimation).Id;
		}

		/// <summary>
		/// Id is assigned as given, and nothing here checks for empty strings or values that repeat
		/// across objects.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as TextureAnimation).Id = (String)value;
		}


		private object GetName(object instance)
		{
			return (instance as TextureAnimation).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as TextureAnimation).Name = (String)value;
		}
	}

	/// <summary>
	/// The same getter/setter scheme, applied to the five registered properties of
	/// TextureAnimationFrame.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsTextureAnimationFrame : ReflectionAccessors
	{
		/// <summary>
		/// Registers Time, FrameTime, Interpolator, CloseIn and Sound, each under its property's
		/// exact name.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsTextureAnimationFrame()
        {
			this.AddAccessor("Time", new Func<object, object>(this.GetTime), new Action<object, object>(this.SetTime));
			this.AddAccessor("FrameTime", new Func<object, object>(this.GetFrameTime), new Action<object, object>(this.SetFrameTime));
			this.AddAccessor("Interpolator", new Func<object, object>(this.GetInterpolator), new Action<object, object>(this.SetInterpolator));
			this.AddAccessor("CloseIn", new Func<object, object>(this.GetCloseIn), new Action<object, object>(this.SetCloseIn));
			this.AddAccessor("Sound", new Func<object, object>(this.GetSound), new Action<object, object>(this.SetSound));
		}

		/// <summary>
		/// A wrong instance type makes `as` yield null, so the call throws NullReferenceException,
		/// the same as in the TextureAnimation getters.
		/// </summary>
		private object GetTime(object instance)
		{
			return (instance as TextureAnimationFrame).Time;
		}

		/// <summary>
		/// Time and FrameTime both need a boxed float: a boxed double or int throws
		/// InvalidCastException.
		/// </summary>
		private void SetTime(object instance, object value)
		{
			(instance as TextureAnimationFrame).Time = (Single)value;
		}


		private object GetFrameTime(object instance)
		{
			return (instance as TextureAnimationFrame).FrameTime;
		}

		private void SetFrameTime(object instance, object value)
		{
			(instance as TextureAnimationFrame).FrameTime = (Single)value;
		}


		private object GetInterpolator(object instance)
		{
			return (instance as TextureAnimationFrame).Interpolator;
		}

		/// <summary>
		/// The cast follows AnimationInterpolator's declaration, so the value has to be of that
		/// type or derived from it.
		/// </summary>
		private void SetInterpolator(object instance, object value)
		{
			(instance as TextureAnimationFrame).Interpolator = (AnimationInterpolator)value;
		}


		private object GetCloseIn(object instance)
		{
			return (instance as TextureAnimationFrame).CloseIn;
		}

		/// <summary>
		/// CloseIn holds an Event. A null value passes this cast and is assigned unchanged.
		/// </summary>
		private void SetCloseIn(object instance, object value)
		{
			(instance as TextureAnimationFrame).CloseIn = (Objects.Models.Events.Event)value;
		}


		private object GetSound(object instance)
		{
			return (instance as TextureAnimationFrame).Sound;
		}

		/// <summary>
		/// Sound takes a ResourceSoundEffect or null. Any other resource type throws
		/// InvalidCastException before the assignment.
		/// </summary>
		private void SetSound(object instance, object value)
		{
			(instance as TextureAnimationFrame).Sound = (ResourceSoundEffect)value;
		}
	}
}
