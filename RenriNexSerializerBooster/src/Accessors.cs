/*
 * Maps string property names to boxed getter and setter delegates for several platformer object
 * types, with one ReflectionAccessors subclass per target type. Each constructor calls AddAccessor
 * once per property. It passes the property name, a getter that casts the instance with as and
 * reads the property, and a setter that casts both the instance and the value before writing.
 * Values travel as object, so float, int, bool and enum properties are boxed on read and must
 * arrive boxed as their exact type on write. BlockingBehaviorShared, DoorShared and
 * TrampolineShared hold their matching Internal type in InternalOptions, and that Internal type
 * has its own accessor class here, so reaching the deeper settings from a Shared object goes
 * through two accessor sets.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Engine.Components;
using Platformer.Objects.Static;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Engine.Hooks;
using RenriNex.Objects.Models.Implements;
using Platformer.Traps;
using RenriNex.Objects.Models.Interfaces;
using System.Linq;
using RenriNex.Engine.Extensions;
using Obnorix.Mobile.Backend.Application.Bogatyrs.Proxy;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Accessor set for HintBehaviorInternal. All four registered properties are typed
	/// VisualObject, so every setter here accepts null or a VisualObject and nothing else.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticHintBehaviorInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticHintBehaviorInternal()
		{
			// The name string is kept in step with the property by hand. Renaming the property
			// breaks compilation of the delegates but not the string, so both must be changed
			// together, or lookups by the new name will not find this pair.
			AddAccessor("Run", new System.Func<object, object>(GetRun), new System.Action<object, object>(SetRun));
			AddAccessor("Shield", new System.Func<object, object>(GetShield), new System.Action<object, object>(SetShield));
			AddAccessor("Arrow", new System.Func<object, object>(GetArrow), new System.Action<object, object>(SetArrow));
			AddAccessor("WallPierce", new System.Func<object, object>(GetWallPierce), new System.Action<object, object>(SetWallPierce));
		}
		
		/// <summary>
		/// The as cast gives null for a null instance or an object of another type, so the property
		/// read then throws NullReferenceException rather than InvalidCastException. Callers must
		/// pass a real HintBehaviorInternal.
		/// </summary>
		private object GetRun(object instance)
		{
			return (instance as Platformer.Objects.Static.HintBehaviorInternal).Run;
		}
		
		/// <summary>
		/// The value is cast before the write. Null is stored as null, and an object that is not a
		/// VisualObject throws InvalidCastException before the property is assigned.
		/// </summary>
		private void SetRun(object instance, object value)
		{
			(instance as Platformer.Objects.Static.HintBehaviorInternal).Run = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Same pattern as GetRun: a null or wrong-typed instance ends in NullReferenceException on
		/// the property read.
		/// </summary>
		private object GetShield(object instance)
		{
			return (instance as Platformer.Objects.Static.HintBehaviorInternal).Shield;
		}
		
		private void SetShield(object instance, object value)
		{
			(instance as Platformer.Objects.Static.HintBehaviorInternal).Shield = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// The getter returns whatever Arrow holds, including null, so callers must handle a null
		/// result.
		/// </summary>
		private object GetArrow(object instance)
		{
			return (instance as Platformer.Objects.Static.HintBehaviorInternal).Arrow;
		}
		
		private void SetArrow(object instance, object value)
		{
			(instance as Platformer.Objects.Static.HintBehaviorInternal).Arrow = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// This is the last of the four getters registered in the constructor, one for each
		/// registered name.
		/// </summary>
		private object GetWallPierce(object instance)
		{
			return (instance as Platformer.Objects.Static.HintBehaviorInternal).WallPierce;
		}
		
		/// <summary>
		/// Same cast rules as SetRun, applied to WallPierce.
		/// </summary>
		private void SetWallPierce(object instance, object value)
		{
			(instance as Platformer.Objects.Static.HintBehaviorInternal).WallPierce = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for CameraConstraintsShared. Its constructor adds no accessors, so this class
	/// contributes no named properties of its own to the base.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticCameraConstraintsShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticCameraConstraintsShared()
		{
		}
		
	}
	
	/// <summary>
	/// Accessor set for BlockingBehaviorShared: one nested options object and one string.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticBlockingBehaviorShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticBlockingBehaviorShared()
		{
			// InternalOptions holds a BlockingBehaviorInternal, and the fields of that object are
			// reached through AccessorsPlatformerObjectsStaticBlockingBehaviorInternal rather than
			// through this class.
			AddAccessor("InternalOptions", new System.Func<object, object>(GetInternalOptions), new System.Action<object, object>(SetInternalOptions));
			AddAccessor("LayerPath", new System.Func<object, object>(GetLayerPath), new System.Action<object, object>(SetLayerPath));
		}
		
		/// <summary>
		/// Returns the nested options object itself, typed as object. A caller needs the
		/// BlockingBehaviorInternal accessor set to read any of its fields.
		/// </summary>
		private object GetInternalOptions(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorShared).InternalOptions;
		}
		
		/// <summary>
		/// Accepts null or a BlockingBehaviorInternal. Any other object throws
		/// InvalidCastException, and the existing options stay unchanged.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorShared).InternalOptions = (Platformer.Objects.Static.BlockingBehaviorInternal)value;
		}
		
		private object GetLayerPath(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorShared).LayerPath;
		}
		
		/// <summary>
		/// A string cast lets null through and stores it. A non-string value, such as a boxed
		/// number, throws InvalidCastException.
		/// </summary>
		private void SetLayerPath(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorShared).LayerPath = (string)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for BlockingBehaviorInternal with ten properties: an enum, VisualObject
	/// references, a Dummy, three floats and a string. The setters differ in which failure each bad
	/// value produces.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticBlockingBehaviorInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticBlockingBehaviorInternal()
		{
			// Because ObstacleOrientation is an enum, its setter must receive a boxed
			// ObstacleOrientation rather than a number of some other type.
			AddAccessor("ObstacleOrientation", new System.Func<object, object>(GetObstacleOrientation), new System.Action<object, object>(SetObstacleOrientation));
			AddAccessor("AnimatorIntact", new System.Func<object, object>(GetAnimatorIntact), new System.Action<object, object>(SetAnimatorIntact));
			AddAccessor("AnimatorDestroyed", new System.Func<object, object>(GetAnimatorDestroyed), new System.Action<object, object>(SetAnimatorDestroyed));
			AddAccessor("Particles", new System.Func<object, object>(GetParticles), new System.Action<object, object>(SetParticles));
			AddAccessor("FixtureTopBound", new System.Func<object, object>(GetFixtureTopBound), new System.Action<object, object>(SetFixtureTopBound));
			AddAccessor("FixtureBottomBound", new System.Func<object, object>(GetFixtureBottomBound), new System.Action<object, object>(SetFixtureBottomBound));
			AddAccessor("FixtureR", new System.Func<object, object>(GetFixtureR), new System.Action<object, object>(SetFixtureR));
			AddAccessor("SoundDestroyed", new System.Func<object, object>(GetSoundDestroyed), new System.Action<object, object>(SetSoundDestroyed));
			AddAccessor("TutorialId", new System.Func<object, object>(GetTutorialId), new System.Action<object, object>(SetTutorialId));
			AddAccessor("TutorialPosition", new System.Func<object, object>(GetTutorialPosition), new System.Action<object, object>(SetTutorialPosition));
		}
		
		/// <summary>
		/// Reading an enum property through object boxes it, so the caller gets a boxed
		/// ObstacleOrientation and must cast it back to compare by value.
		/// </summary>
		private object GetObstacleOrientation(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).ObstacleOrientation;
		}
		
		/// <summary>
		/// Unboxing null into the enum throws NullReferenceException, so this setter cannot clear
		/// the property. A boxed value of an unrelated type throws InvalidCastException.
		/// </summary>
		private void SetObstacleOrientation(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).ObstacleOrientation = (Platformer.Objects.Static.ObstacleOrientation)value;
		}
		
		private object GetAnimatorIntact(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).AnimatorIntact;
		}
		
		private void SetAnimatorIntact(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).AnimatorIntact = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetAnimatorDestroyed(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).AnimatorDestroyed;
		}
		
		private void SetAnimatorDestroyed(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).AnimatorDestroyed = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Particles is typed Dummy, unlike the VisualObject fields around it, so values meant for
		/// the animator or sound properties are rejected here.
		/// </summary>
		private object GetParticles(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).Particles;
		}
		
		/// <summary>
		/// Accepts null or a Dummy instance. A VisualObject passed by mistake throws
		/// InvalidCastException.
		/// </summary>
		private void SetParticles(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).Particles = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		/// <summary>
		/// The float is boxed on each read, so two reads give separate objects. Compare them by
		/// unboxing or with Equals, because == on object references compares identity.
		/// </summary>
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureTopBound;
		}
		
		/// <summary>
		/// Unboxing needs the exact boxed type. A boxed 2.5f is stored, but a boxed 2.5 double or a
		/// boxed int 2 throws InvalidCastException, and null throws NullReferenceException, so
		/// convert numbers to float before calling.
		/// </summary>
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureTopBound = (System.Single)value;
		}
		
		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureBottomBound;
		}
		
		/// <summary>
		/// Same float unboxing rule as SetFixtureTopBound. No check ties the bottom bound to the
		/// top bound, so any pair of floats is stored as given.
		/// </summary>
		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureBottomBound = (System.Single)value;
		}
		
		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureR;
		}
		
		/// <summary>
		/// FixtureR takes a boxed float as well. Values such as 0 or negatives are written without
		/// any range check.
		/// </summary>
		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).FixtureR = (System.Single)value;
		}
		
		private object GetSoundDestroyed(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).SoundDestroyed;
		}
		
		/// <summary>
		/// SoundDestroyed uses the same VisualObject cast as the animator fields: null clears it,
		/// and other types throw.
		/// </summary>
		private void SetSoundDestroyed(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).SoundDestroyed = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetTutorialId(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).TutorialId;
		}
		
		/// <summary>
		/// TutorialId is a plain string. Null and empty strings are both stored unchanged.
		/// </summary>
		private void SetTutorialId(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).TutorialId = (string)value;
		}
		
		private object GetTutorialPosition(object instance)
		{
			return (instance as Platformer.Objects.Static.BlockingBehaviorInternal).TutorialPosition;
		}
		
		/// <summary>
		/// TutorialPosition is a VisualObject, not a coordinate type, so it takes an object
		/// reference rather than numbers.
		/// </summary>
		private void SetTutorialPosition(object instance, object value)
		{
			(instance as Platformer.Objects.Static.BlockingBehaviorInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
	}
	
	public partial class AccessorsPlatformerObjectsStaticChestShared : ReflectionAccessors
	{
		/// <summary>
		/// Registers a single accessor, InternalOptions, bound to this partial class's
		/// GetInternalOptions and SetInternalOptions members.
		/// </summary>
		public AccessorsPlatformerObjectsStaticChestShared()
		{
			AddAccessor("InternalOptions", new System.Func<object, object>(GetInternalOptions), new System.Action<object, object>(SetInternalOptions));
		}
		
	}
	
	/// <summary>
	/// Accessor set for ChestInternal with seven properties. These include a float radius, an Int32
	/// count and a RewardSource value next to the VisualObject and string fields.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticChestInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticChestInternal()
		{
			AddAccessor("Animator", new System.Func<object, object>(GetAnimator), new System.Action<object, object>(SetAnimator));
			AddAccessor("SensorBodyRadius", new System.Func<object, object>(GetSensorBodyRadius), new System.Action<object, object>(SetSensorBodyRadius));
			AddAccessor("TutorialId", new System.Func<object, object>(GetTutorialId), new System.Action<object, object>(SetTutorialId));
			AddAccessor("TutorialPosition", new System.Func<object, object>(GetTutorialPosition), new System.Action<object, object>(SetTutorialPosition));
			AddAccessor("RewardSource", new System.Func<object, object>(GetRewardSource), new System.Action<object, object>(SetRewardSource));
			// DropsCount is the only Int32 property in these accessor sets, so it is the one
			// setter here that needs a boxed int.
			AddAccessor("DropsCount", new System.Func<object, object>(GetDropsCount), new System.Action<object, object>(SetDropsCount));
			AddAccessor("SoundOpen", new System.Func<object, object>(GetSoundOpen), new System.Action<object, object>(SetSoundOpen));
		}
		
		private object GetAnimator(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).Animator;
		}
		
		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Returns SensorBodyRadius boxed as a float, so callers cast the result with (float) to
		/// get the number back.
		/// </summary>
		private object GetSensorBodyRadius(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).SensorBodyRadius;
		}
		
		/// <summary>
		/// Needs a boxed float, like the fixture setters. A boxed double such as 1.0 throws
		/// InvalidCastException even though the number would fit.
		/// </summary>
		private void SetSensorBodyRadius(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).SensorBodyRadius = (System.Single)value;
		}
		
		private object GetTutorialId(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).TutorialId;
		}
		
		/// <summary>
		/// Same string rules as the TutorialId setter in the blocking accessor set: null is
		/// accepted, and other types throw.
		/// </summary>
		private void SetTutorialId(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).TutorialId = (string)value;
		}
		
		private object GetTutorialPosition(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).TutorialPosition;
		}
		
		private void SetTutorialPosition(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// RewardSource is returned boxed or as a reference, depending on its declared kind, and
		/// callers cast it back to RewardSource.
		/// </summary>
		private object GetRewardSource(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).RewardSource;
		}
		
		/// <summary>
		/// The value must be a RewardSource. Any other object throws InvalidCastException before
		/// the chest is changed.
		/// </summary>
		private void SetRewardSource(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).RewardSource = (Obnorix.Mobile.Backend.Application.Bogatyrs.Proxy.RewardSource)value;
		}
		
		private object GetDropsCount(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).DropsCount;
		}
		
		/// <summary>
		/// Needs a boxed Int32. A boxed 3 is stored, while a boxed 3L or 3.0 throws
		/// InvalidCastException. No range check is made, so a value such as -1 is written as given.
		/// </summary>
		private void SetDropsCount(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).DropsCount = (System.Int32)value;
		}
		
		private object GetSoundOpen(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestInternal).SoundOpen;
		}
		
		/// <summary>
		/// SoundOpen follows the VisualObject cast rule, so null clears it.
		/// </summary>
		private void SetSoundOpen(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestInternal).SoundOpen = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for ChestAnimator, whose three properties are all strings, so every setter here
	/// accepts null or a string.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticChestAnimator : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticChestAnimator()
		{
			// ClosedIdle, OpenedIdle and Opening are registered here, and each name must match its
			// property exactly for lookups by name to succeed.
			AddAccessor("ClosedIdle", new System.Func<object, object>(GetClosedIdle), new System.Action<object, object>(SetClosedIdle));
			AddAccessor("OpenedIdle", new System.Func<object, object>(GetOpenedIdle), new System.Action<object, object>(SetOpenedIdle));
			AddAccessor("Opening", new System.Func<object, object>(GetOpening), new System.Action<object, object>(SetOpening));
		}
		
		private object GetClosedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestAnimator).ClosedIdle;
		}
		
		/// <summary>
		/// A non-string value, such as a VisualObject meant for ChestInternal.Animator, throws
		/// InvalidCastException here.
		/// </summary>
		private void SetClosedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestAnimator).ClosedIdle = (string)value;
		}
		
		private object GetOpenedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestAnimator).OpenedIdle;
		}
		
		private void SetOpenedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestAnimator).OpenedIdle = (string)value;
		}
		
		private object GetOpening(object instance)
		{
			return (instance as Platformer.Objects.Static.ChestAnimator).Opening;
		}
		
		/// <summary>
		/// Opening is the last of the three string setters, and it uses the same cast as the other
		/// two.
		/// </summary>
		private void SetOpening(object instance, object value)
		{
			(instance as Platformer.Objects.Static.ChestAnimator).Opening = (string)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for DoorShared with five properties: a nested DoorInternal, a
	/// TimerOptionsInternal, a TriggerMode enum, a bool and a string.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticDoorShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticDoorShared()
		{
			// InternalOptions holds a DoorInternal, whose nine settings are reached through
			// AccessorsPlatformerObjectsStaticDoorInternal.
			AddAccessor("InternalOptions", new System.Func<object, object>(GetInternalOptions), new System.Action<object, object>(SetInternalOptions));
			// TimerOptions and TriggerMode are types from the Traps namespace, so their setters
			// reject the Static types used elsewhere in this class.
			AddAccessor("TimerOptions", new System.Func<object, object>(GetTimerOptions), new System.Action<object, object>(SetTimerOptions));
			AddAccessor("TriggerMode", new System.Func<object, object>(GetTriggerMode), new System.Action<object, object>(SetTriggerMode));
			AddAccessor("IsOpened", new System.Func<object, object>(GetIsOpened), new System.Action<object, object>(SetIsOpened));
			AddAccessor("ActivatorObject", new System.Func<object, object>(GetActivatorObject), new System.Action<object, object>(SetActivatorObject));
		}
		
		private object GetInternalOptions(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorShared).InternalOptions;
		}
		
		/// <summary>
		/// Accepts null or a DoorInternal. Any other type throws InvalidCastException.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorShared).InternalOptions = (Platformer.Objects.Static.DoorInternal)value;
		}
		
		private object GetTimerOptions(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorShared).TimerOptions;
		}
		
		/// <summary>
		/// The value must be a TimerOptionsInternal or null. No accessor set for that type is
		/// registered in this namespace.
		/// </summary>
		private void SetTimerOptions(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorShared).TimerOptions = (Platformer.Traps.TimerOptionsInternal)value;
		}
		
		private object GetTriggerMode(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorShared).TriggerMode;
		}
		
		/// <summary>
		/// The enum is unboxed, so null throws NullReferenceException and a boxed value of an
		/// unrelated type throws InvalidCastException.
		/// </summary>
		private void SetTriggerMode(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorShared).TriggerMode = (Platformer.Traps.TriggerMode)value;
		}
		
		/// <summary>
		/// The bool comes back boxed. Test it with (bool)result or Equals, because == between two
		/// boxed object references compares identity.
		/// </summary>
		private object GetIsOpened(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorShared).IsOpened;
		}
		
		/// <summary>
		/// Only a boxed bool is accepted. Null throws NullReferenceException, and a boxed 1 or the
		/// string "true" throws InvalidCastException.
		/// </summary>
		private void SetIsOpened(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorShared).IsOpened = (System.Boolean)value;
		}
		
		private object GetActivatorObject(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorShared).ActivatorObject;
		}
		
		/// <summary>
		/// System.String is the same type as string, so the cast rules match the other string
		/// setters.
		/// </summary>
		private void SetActivatorObject(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorShared).ActivatorObject = (System.String)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for DoorInternal with nine properties: one VisualObject animator, six floats
	/// and two VisualObject sounds.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticDoorInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticDoorInternal()
		{
			AddAccessor("Animator", new System.Func<object, object>(GetAnimator), new System.Action<object, object>(SetAnimator));
			AddAccessor("AnimationPercentFactor", new System.Func<object, object>(GetAnimationPercentFactor), new System.Action<object, object>(SetAnimationPercentFactor));
			// The FixtureTopBound, FixtureBottomBound and FixtureR trio is registered again here,
			// because each accessor set casts to its own concrete type and cannot share the
			// getters of another class.
			AddAccessor("FixtureTopBound", new System.Func<object, object>(GetFixtureTopBound), new System.Action<object, object>(SetFixtureTopBound));
			AddAccessor("FixtureBottomBound", new System.Func<object, object>(GetFixtureBottomBound), new System.Action<object, object>(SetFixtureBottomBound));
			AddAccessor("FixtureR", new System.Func<object, object>(GetFixtureR), new System.Action<object, object>(SetFixtureR));
			AddAccessor("ArrowSensorRadius", new System.Func<object, object>(GetArrowSensorRadius), new System.Action<object, object>(SetArrowSensorRadius));
			AddAccessor("ArrowSensorRadiusOffset", new System.Func<object, object>(GetArrowSensorRadiusOffset), new System.Action<object, object>(SetArrowSensorRadiusOffset));
			AddAccessor("SoundOn", new System.Func<object, object>(GetSoundOn), new System.Action<object, object>(SetSoundOn));
			AddAccessor("SoundOff", new System.Func<object, object>(GetSoundOff), new System.Action<object, object>(SetSoundOff));
		}
		
		/// <summary>
		/// As with every getter here, a null or non-DoorInternal instance makes the as cast return
		/// null, and the read throws NullReferenceException.
		/// </summary>
		private object GetAnimator(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).Animator;
		}
		
		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetAnimationPercentFactor(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).AnimationPercentFactor;
		}
		
		/// <summary>
		/// The factor is stored without clamping. A boxed 1.5f is written as 1.5, and a boxed
		/// double throws InvalidCastException.
		/// </summary>
		private void SetAnimationPercentFactor(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).AnimationPercentFactor = (System.Single)value;
		}
		
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).FixtureTopBound;
		}
		
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).FixtureTopBound = (System.Single)value;
		}
		
		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).FixtureBottomBound;
		}
		
		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).FixtureBottomBound = (System.Single)value;
		}
		
		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).FixtureR;
		}
		
		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).FixtureR = (System.Single)value;
		}
		
		private object GetArrowSensorRadius(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).ArrowSensorRadius;
		}
		
		/// <summary>
		/// ArrowSensorRadius and ArrowSensorRadiusOffset are separate floats, and neither setter
		/// checks the other value.
		/// </summary>
		private void SetArrowSensorRadius(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).ArrowSensorRadius = (System.Single)value;
		}
		
		private object GetArrowSensorRadiusOffset(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).ArrowSensorRadiusOffset;
		}
		
		/// <summary>
		/// Same boxed-float requirement as ArrowSensorRadius.
		/// </summary>
		private void SetArrowSensorRadiusOffset(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).ArrowSensorRadiusOffset = (System.Single)value;
		}
		
		private object GetSoundOn(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).SoundOn;
		}
		
		/// <summary>
		/// SoundOn and SoundOff are both typed VisualObject, and the setters do not check whether
		/// the two refer to the same object.
		/// </summary>
		private void SetSoundOn(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).SoundOn = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetSoundOff(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorInternal).SoundOff;
		}
		
		/// <summary>
		/// Null is accepted and stored for SoundOff, just as for SoundOn.
		/// </summary>
		private void SetSoundOff(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorInternal).SoundOff = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for DoorAnimator with four string properties. Opening and Closing are
	/// registered before the two idle names, and that order matters only if the base depends on
	/// registration order.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticDoorAnimator : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticDoorAnimator()
		{
			AddAccessor("Opening", new System.Func<object, object>(GetOpening), new System.Action<object, object>(SetOpening));
			AddAccessor("Closing", new System.Func<object, object>(GetClosing), new System.Action<object, object>(SetClosing));
			AddAccessor("OpenedIdle", new System.Func<object, object>(GetOpenedIdle), new System.Action<object, object>(SetOpenedIdle));
			AddAccessor("ClosedIdle", new System.Func<object, object>(GetClosedIdle), new System.Action<object, object>(SetClosedIdle));
		}
		
		private object GetOpening(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorAnimator).Opening;
		}
		
		/// <summary>
		/// Null or any string is stored as given, and other types throw InvalidCastException.
		/// </summary>
		private void SetOpening(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorAnimator).Opening = (System.String)value;
		}
		
		private object GetClosing(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorAnimator).Closing;
		}
		
		private void SetClosing(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorAnimator).Closing = (System.String)value;
		}
		
		private object GetOpenedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorAnimator).OpenedIdle;
		}
		
		private void SetOpenedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorAnimator).OpenedIdle = (System.String)value;
		}
		
		private object GetClosedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.DoorAnimator).ClosedIdle;
		}
		
		/// <summary>
		/// ClosedIdle uses the same cast as the other three DoorAnimator setters.
		/// </summary>
		private void SetClosedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DoorAnimator).ClosedIdle = (System.String)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for TrampolineInternal with five properties: a VisualObject animator and four
	/// floats, including the same fixture trio as the blocking, door and platform sets.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticTrampolineInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticTrampolineInternal()
		{
			AddAccessor("Animator", new System.Func<object, object>(GetAnimator), new System.Action<object, object>(SetAnimator));
			// ThrowUpHeight is registered between Animator and the fixture bounds, and like them
			// it moves through object as a boxed float.
			AddAccessor("ThrowUpHeight", new System.Func<object, object>(GetThrowUpHeight), new System.Action<object, object>(SetThrowUpHeight));
			AddAccessor("FixtureTopBound", new System.Func<object, object>(GetFixtureTopBound), new System.Action<object, object>(SetFixtureTopBound));
			AddAccessor("FixtureBottomBound", new System.Func<object, object>(GetFixtureBottomBound), new System.Action<object, object>(SetFixtureBottomBound));
			AddAccessor("FixtureR", new System.Func<object, object>(GetFixtureR), new System.Action<object, object>(SetFixtureR));
		}
		
		private object GetAnimator(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineInternal).Animator;
		}
		
		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Returns ThrowUpHeight boxed. Callers cast the result with (float) to use it as a number.
		/// </summary>
		private object GetThrowUpHeight(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineInternal).ThrowUpHeight;
		}
		
		/// <summary>
		/// Only a boxed float is stored. A boxed 4.0 double throws InvalidCastException, and the
		/// value is not range-checked, so 0 or a negative height is written as given.
		/// </summary>
		private void SetThrowUpHeight(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineInternal).ThrowUpHeight = (System.Single)value;
		}
		
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineInternal).FixtureTopBound;
		}
		
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineInternal).FixtureTopBound = (System.Single)value;
		}
		
		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineInternal).FixtureBottomBound;
		}
		
		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineInternal).FixtureBottomBound = (System.Single)value;
		}
		
		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineInternal).FixtureR;
		}
		
		/// <summary>
		/// Same float rule as the other two fixture setters of this class.
		/// </summary>
		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineInternal).FixtureR = (System.Single)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for TrampolineShared: the nested TrampolineInternal options and an Enabled
	/// flag.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticTrampolineShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticTrampolineShared()
		{
			AddAccessor("InternalOptions", new System.Func<object, object>(GetInternalOptions), new System.Action<object, object>(SetInternalOptions));
			AddAccessor("Enabled", new System.Func<object, object>(GetEnabled), new System.Action<object, object>(SetEnabled));
		}
		
		private object GetInternalOptions(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineShared).InternalOptions;
		}
		
		/// <summary>
		/// Accepts null or a TrampolineInternal. Its fields are then set through
		/// AccessorsPlatformerObjectsStaticTrampolineInternal.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineShared).InternalOptions = (Platformer.Objects.Static.TrampolineInternal)value;
		}
		
		/// <summary>
		/// Enabled is returned as a boxed bool, so test it by unboxing rather than with reference
		/// equality.
		/// </summary>
		private object GetEnabled(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineShared).Enabled;
		}
		
		/// <summary>
		/// Null throws NullReferenceException when unboxed to bool, so this flag cannot be cleared
		/// through the setter, only set to true or false.
		/// </summary>
		private void SetEnabled(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineShared).Enabled = (System.Boolean)value;
		}
		
	}
	
	/// <summary>
	/// Accessor set for TrampolineAnimator with five string properties. None of the setters here
	/// accepts anything but null or a string.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticTrampolineAnimator : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticTrampolineAnimator()
		{
			AddAccessor("DisabledIdle", new System.Func<object, object>(GetDisabledIdle), new System.Action<object, object>(SetDisabledIdle));
			AddAccessor("ToEnable", new System.Func<object, object>(GetToEnable), new System.Action<object, object>(SetToEnable));
			AddAccessor("EnabledIdle", new System.Func<object, object>(GetEnabledIdle), new System.Action<object, object>(SetEnabledIdle));
			AddAccessor("ToDisable", new System.Func<object, object>(GetToDisable), new System.Action<object, object>(SetToDisable));
			// ThrowUp is the fifth registration, and its string name must match the property
			// exactly like the four before it.
			AddAccessor("ThrowUp", new System.Func<object, object>(GetThrowUp), new System.Action<object, object>(SetThrowUp));
		}
		
		private object GetDisabledIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineAnimator).DisabledIdle;
		}
		
		private void SetDisabledIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineAnimator).DisabledIdle = (System.String)value;
		}
		
		private object GetToEnable(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineAnimator).ToEnable;
		}
		
		private void SetToEnable(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineAnimator).ToEnable = (System.String)value;
		}
		
		private object GetEnabledIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineAnimator).EnabledIdle;
		}
		
		private void SetEnabledIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineAnimator).EnabledIdle = (System.String)value;
		}
		
		private object GetToDisable(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineAnimator).ToDisable;
		}
		
		private void SetToDisable(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineAnimator).ToDisable = (System.String)value;
		}
		
		private object GetThrowUp(object instance)
		{
			return (instance as Platformer.Objects.Static.TrampolineAnimator).ThrowUp;
		}
		
		/// <summary>
		/// Same string cast as the other TrampolineAnimator setters.
		/// </summary>
		private void SetThrowUp(object instance, object value)
		{
			(instance as Platformer.Objects.Static.TrampolineAnimator).ThrowUp = (System.String)value;
		}
		
	}
	
	public partial class AccessorsPlatformerObjectsStaticPlatformShared : ReflectionAccessors
	{
		/// <summary>
		/// Registers only InternalOptions, bound to this partial class's GetInternalOptions and
		/// SetInternalOptions members.
		/// </summary>
		public AccessorsPlatformerObjectsStaticPlatformShared()
		{
			AddAccessor("InternalOptions", new System.Func<object, object>(GetInternalOptions), new System.Action<object, object>(SetInternalOptions));
		}
		
	}
	
	/// <summary>
	/// Accessor set for PlatformInternal: the shared float fixture trio plus an IsObstacle bool.
	/// </summary>
	public class AccessorsPlatformerObjectsStaticPlatformInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformInternal()
		{
			AddAccessor("FixtureTopBound", new System.Func<object, object>(GetFixtureTopBound), new System.Action<object, object>(SetFixtureTopBound));
			AddAccessor("FixtureBottomBound", new System.Func<object, object>(GetFixtureBottomBound), new System.Action<object, object>(SetFixtureBottomBound));
			AddAccessor("FixtureR", new System.Func<object, object>(GetFixtureR), new System.Action<object, object>(SetFixtureR));
			AddAccessor("IsObstacle", new System.Func<object, object>(GetIsObstacle), new System.Action<object, object>(SetIsObstacle));
		}
		
		/// <summary>
		/// A null or non-PlatformInternal instance throws NullReferenceException here, as in every
		/// getter of these sets.
		/// </summary>
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.PlatformInternal).FixtureTopBound;
		}
		
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.PlatformInternal).FixtureTopBound = (System.Single)value;
		}
		
		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.PlatformInternal).FixtureBottomBound;
		}
		
		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.PlatformInternal).FixtureBottomBound = (System.Single)value;
		}
		
		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.PlatformInternal).FixtureR;
		}
		
		/// <summary>
		/// FixtureR takes a boxed float, and the value is written without any range check.
		/// </summary>
		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.PlatformInternal).FixtureR = (System.Single)value;
		}
		
		/// <summary>
		/// IsObstacle comes back as a boxed bool.
		/// </summary>
		private object GetIsObstacle(object instance)
		{
			return (instance as Platformer.Objects.Static.PlatformInternal).IsObstacle;
		}
		
		/// <summary>
		/// Needs a boxed bool. A boxed int such as 0 throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetIsObstacle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.PlatformInternal).IsObstacle = (System.Boolean)value;
		}
		
	}
}
