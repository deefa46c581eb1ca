using System;

using RenriNex.Engine.RuntimeSerialization;
using RenriNex.Engine.RuntimeSerialization.Reflection;
using RenriNex.Engine.StaticReflection;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Registers accessors for the three corners of a Triangle. Each getter and setter looks the
    /// instance up with "as", so an instance of another type makes "as" yield null and the member
    /// access throws a NullReferenceException instead of returning a value.
    /// </summary>
    public class AccessorsRenriNexMathematicsGeometryTriangle : ReflectionAccessors
    {
        #region CTOR

        public AccessorsRenriNexMathematicsGeometryTriangle()
        {
            // The setter casts the incoming object to Vector, so the stored value must already be
            // a Vector (or a boxed Vector). Any other runtime type throws an InvalidCastException
            // rather than being converted.
            AddAccessor("A", (instance) => (instance as Triangle).A, (instance, value) => (instance as Triangle).A = (Vector)value);
            AddAccessor("B", (instance) => (instance as Triangle).B, (instance, value) => (instance as Triangle).B = (Vector)value);
            AddAccessor("C", (instance) => (instance as Triangle).C, (instance, value) => (instance as Triangle).C = (Vector)value);
		}

        #endregion
    }

    /// <summary>
    /// Exposes the single Value member of a BoxedValue.
    /// </summary>
    public class AccessorsRenriNexEngineRuntimeSerializationReflectionBoxedValue : ReflectionAccessors
    {
        #region CTOR

        public AccessorsRenriNexEngineRuntimeSerializationReflectionBoxedValue()
        {
            // Unlike the other setters, this one assigns the object as it is with no cast, so any
            // runtime type, including null, is accepted here.
            AddAccessor("Value", (instance) => (instance as BoxedValue).Value, (instance, value) => (instance as BoxedValue).Value = value);

		}

        #endregion
    }
	

#if PLATFORMER
    /// <summary>
    /// Registers no accessors, so the serializer gets no named members to read or write for this
    /// type.
    /// </summary>
    public class AccessorsPlatformerTestType : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTestType()
        {

        }

        #endregion
    }
    /// <summary>
    /// Accessors for the shared lever options. The name passed first is the key for each pair, and
    /// in this file it always matches the property it reads and writes.
    /// </summary>
    public class AccessorsPlatformerTrapsLeverOptionsShared : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsLeverOptionsShared()
        {
            // The instance is cast up to PrefabBehaviorOptions<LeverOptionsInternal> before
            // touching InternalOptions. That binds the access to the member declared on that base
            // type, so a same-named member on the derived type is not the one read or written.
            // Keep the type argument equal to the type the setter casts to.
            AddAccessor("InternalOptions", (instance) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.LeverOptionsInternal>)(instance as Platformer.Traps.LeverOptionsShared)).InternalOptions, (instance, value) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.LeverOptionsInternal>)(instance as Platformer.Traps.LeverOptionsShared)).InternalOptions = (global::Platformer.Traps.LeverOptionsInternal)value);
            AddAccessor("ObjectToActivate", (instance) => (instance as Platformer.Traps.LeverOptionsShared).ObjectToActivate, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).ObjectToActivate = (string)value);
            // Unboxing casts like (bool) and (float) need the exact boxed type. A boxed int or
            // double passed to a float setter throws rather than converting, so the reader must
            // produce values of the declared property type.
            AddAccessor("Enabled", (instance) => (instance as Platformer.Traps.LeverOptionsShared).Enabled, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).Enabled = (bool)value);
            // The enum cast accepts a boxed LeverMode or a boxed value of its underlying integer
            // type, but not a value of a different integral type.
            AddAccessor("Mode", (instance) => (instance as Platformer.Traps.LeverOptionsShared).Mode, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).Mode = (Platformer.Traps.LeverMode)value);
            AddAccessor("Visible", (instance) => (instance as Platformer.Traps.LeverOptionsShared).Visible, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).Visible = (bool)value);
            // TimerOptionsInternal is shared by the lever, timer and hive options, so all three
            // rely on the accessors registered for it further down.
            AddAccessor("TimerOptions", (instance) => (instance as Platformer.Traps.LeverOptionsShared).TimerOptions, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).TimerOptions = (Platformer.Traps.TimerOptionsInternal)value);
            AddAccessor("CameraOptions", (instance) => (instance as Platformer.Traps.LeverOptionsShared).CameraOptions, (instance, value) => (instance as Platformer.Traps.LeverOptionsShared).CameraOptions = (Platformer.Traps.CameraTargetVisualizerOptions)value);
		}

        #endregion
    }
    /// <summary>
    /// Accessors for the internal lever options.
    /// </summary>
    public class AccessorsPlatformerTrapsLeverOptionsInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsLeverOptionsInternal()
        {
            AddAccessor("Animator", (instance) => (instance as Platformer.Traps.LeverOptionsInternal).Animator, (instance, value) => (instance as Platformer.Traps.LeverOptionsInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
            // The stored value must be a boxed float, for example 1.5f. A boxed double such as 1.5
            // throws an InvalidCastException.
            AddAccessor("SensorRadius", (instance) => (instance as Platformer.Traps.LeverOptionsInternal).SensorRadius, (instance, value) => (instance as Platformer.Traps.LeverOptionsInternal).SensorRadius = (float)value);
            AddAccessor("TutorialId", (instance) => (instance as Platformer.Traps.LeverOptionsInternal).TutorialId, (instance, value) => (instance as Platformer.Traps.LeverOptionsInternal).TutorialId = (string)value);
            AddAccessor("TutorialPosition", (instance) => (instance as Platformer.Traps.LeverOptionsInternal).TutorialPosition, (instance, value) => (instance as Platformer.Traps.LeverOptionsInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
            AddAccessor("TickSoundResource", (instance) => (instance as Platformer.Traps.LeverOptionsInternal).TickSoundResource, (instance, value) => (instance as Platformer.Traps.LeverOptionsInternal).TickSoundResource = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value);
		}

        #endregion
    }

    /// <summary>
    /// The four lever animation names are plain strings. The (string) cast passes null through
    /// unchanged.
    /// </summary>
    public class AccessorsPlatformerTrapsLeverAnimator : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsLeverAnimator()
        {
            AddAccessor("On", (instance) => (instance as LeverAnimator).On, (instance, value) => (instance as LeverAnimator).On = (string)value);
            AddAccessor("Off", (instance) => (instance as LeverAnimator).Off, (instance, value) => (instance as LeverAnimator).Off = (string)value);
            AddAccessor("TurningOn", (instance) => (instance as LeverAnimator).TurningOn, (instance, value) => (instance as LeverAnimator).TurningOn = (string)value);
            AddAccessor("TurningOff", (instance) => (instance as LeverAnimator).TurningOff, (instance, value) => (instance as LeverAnimator).TurningOff = (string)value);
        }

        #endregion
    }

    /// <summary>
    /// Accessors for the shared router options.
    /// </summary>
    public class AccessorsPlatformerTrapsRouterOptionsShared : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsRouterOptionsShared()
        {
		    // Same pattern as the lever: the upcast to
		    // PrefabBehaviorOptions<RouterOptionsInternal> picks the base-declared
		    // InternalOptions.
		    AddAccessor("InternalOptions", (instance) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.RouterOptionsInternal>)(instance as Platformer.Traps.RouterOptionsShared)).InternalOptions, (instance, value) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.RouterOptionsInternal>)(instance as Platformer.Traps.RouterOptionsShared)).InternalOptions = (global::Platformer.Traps.RouterOptionsInternal)value);
            // The array is assigned by reference from the incoming object. A value of another
            // array element type, such as object[], throws on the cast.
            AddAccessor("ObjectNames", (instance) => (instance as Platformer.Traps.RouterOptionsShared).ObjectNames, (instance, value) => (instance as Platformer.Traps.RouterOptionsShared).ObjectNames = (string[])value);
            AddAccessor("Inverter", (instance) => (instance as Platformer.Traps.RouterOptionsShared).Inverter, (instance, value) => (instance as Platformer.Traps.RouterOptionsShared).Inverter = (bool)value);
		}

        #endregion
    }

    /// <summary>
    /// Registers no accessors, so any InternalOptions value of this type carries no serialized
    /// members.
    /// </summary>
    public class AccessorsPlatformerTrapsRouterOptionsInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsRouterOptionsInternal()
        {
		}

        #endregion
    }

    /// <summary>
    /// Accessors for the shared sensor options.
    /// </summary>
    public class AccessorsPlatformerTrapsSensorOptionsShared : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsSensorOptionsShared()
        {
		    // Same pattern: the upcast selects the InternalOptions declared on
		    // PrefabBehaviorOptions<SensorOptionsInternal>.
		    AddAccessor("InternalOptions", (instance) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.SensorOptionsInternal>)(instance as Platformer.Traps.SensorOptionsShared)).InternalOptions, (instance, value) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.SensorOptionsInternal>)(instance as Platformer.Traps.SensorOptionsShared)).InternalOptions = (global::Platformer.Traps.SensorOptionsInternal)value);
            AddAccessor("ObjectToActivate", (instance) => (instance as Platformer.Traps.SensorOptionsShared).ObjectToActivate, (instance, value) => (instance as Platformer.Traps.SensorOptionsShared).ObjectToActivate = (string)value);
		}

        #endregion
    }

    /// <summary>
    /// Accessors for the internal sensor options. HiveInternal.SensorOptions also holds a
    /// SensorOptionsInternal.
    /// </summary>
    public class AccessorsPlatformerTrapsSensorOptionsInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsSensorOptionsInternal()
        {
            AddAccessor("SensorRadius", (instance) => (instance as Platformer.Traps.SensorOptionsInternal).SensorRadius, (instance, value) => (instance as Platformer.Traps.SensorOptionsInternal).SensorRadius = (float)value);
            AddAccessor("Inverter", (instance) => (instance as Platformer.Traps.SensorOptionsInternal).Inverter, (instance, value) => (instance as Platformer.Traps.SensorOptionsInternal).Inverter = (bool)value);
            AddAccessor("OnceActivated", (instance) => (instance as Platformer.Traps.SensorOptionsInternal).OnceActivated, (instance, value) => (instance as Platformer.Traps.SensorOptionsInternal).OnceActivated = (bool)value);
		}

        #endregion
    }

    /// <summary>
    /// Accessors for script sensor options. Mode and Action are enums and Activated is an Event;
    /// each setter needs a value of exactly that type.
    /// </summary>
    public class AccessorsPlatformerTrapsScriptSensorOptions : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsScriptSensorOptions()
        {
            AddAccessor("Mode", (instance) => (instance as ScriptSensorOptions).Mode, (instance, value) => (instance as ScriptSensorOptions).Mode = (SensorMode)value);
            AddAccessor("Action", (instance) => (instance as ScriptSensorOptions).Action, (instance, value) => (instance as ScriptSensorOptions).Action = (SensorAction)value);
            AddAccessor("Activated", (instance) => (instance as ScriptSensorOptions).Activated, (instance, value) => (instance as ScriptSensorOptions).Activated = (RenriNex.Objects.Models.Events.Event)value);

        }

        #endregion
    }

	/// <summary>
	/// Accessors for the shared timer options.
	/// </summary>
	public class AccessorsPlatformerTrapsTimerOptionsShared : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsTimerOptionsShared()
        {
		    // The generic argument here is TimerPrefabOptionsInternal, not TimerOptionsInternal.
		    // The type argument and the setter cast must name the same type, or assigning a value
		    // throws.
		    AddAccessor("InternalOptions", (instance) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.TimerPrefabOptionsInternal>)(instance as Platformer.Traps.TimerOptionsShared)).InternalOptions, (instance, value) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.TimerPrefabOptionsInternal>)(instance as Platformer.Traps.TimerOptionsShared)).InternalOptions = (global::Platformer.Traps.TimerPrefabOptionsInternal)value);
            AddAccessor("ObjectToActivate", (instance) => (instance as Platformer.Traps.TimerOptionsShared).ObjectToActivate, (instance, value) => (instance as Platformer.Traps.TimerOptionsShared).ObjectToActivate = (string)value);
            // ArrowTarget is a plain string, stored as given, null included.
            AddAccessor("ArrowTarget", (instance) => (instance as Platformer.Traps.TimerOptionsShared).ArrowTarget, (instance, value) => (instance as Platformer.Traps.TimerOptionsShared).ArrowTarget = (string)value);
            AddAccessor("Enabled", (instance) => (instance as Platformer.Traps.TimerOptionsShared).Enabled, (instance, value) => (instance as Platformer.Traps.TimerOptionsShared).Enabled = (bool)value);
            AddAccessor("Visible", (instance) => (instance as Platformer.Traps.TimerOptionsShared).Visible, (instance, value) => (instance as Platformer.Traps.TimerOptionsShared).Visible = (bool)value);
            AddAccessor("TimerOptions", (instance) => (instance as Platformer.Traps.TimerOptionsShared).TimerOptions, (instance, value) => (instance as Platformer.Traps.TimerOptionsShared).TimerOptions = (Platformer.Traps.TimerOptionsInternal)value);
		}

        #endregion
    }
    /// <summary>
    /// Accessors for the prefab-level timer options, which here hold only the tick sound resource.
    /// </summary>
    public class AccessorsPlatformerTrapsTimerPrefabOptionsInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsTimerPrefabOptionsInternal()
        {
            AddAccessor("TickSoundResource", (instance) =>  (instance as Platformer.Traps.TimerPrefabOptionsInternal).TickSoundResource, (instance, value) =>  (instance as Platformer.Traps.TimerPrefabOptionsInternal).TickSoundResource = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value);

        }

        #endregion
    }
     /// <summary>
     /// Accessors for the timer behaviour used by the lever, timer and hive options.
     /// </summary>
     public class AccessorsPlatformerTrapsTimerOptionsInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsTimerOptionsInternal()
        {
            AddAccessor("Inverter", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).Inverter, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).Inverter = (bool)value);
            AddAccessor("OnceActivated", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).OnceActivated, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).OnceActivated = (bool)value);
            AddAccessor("Immediate", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).Immediate, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).Immediate = (bool)value);
            // ActivationTimer, DeactivationTimer and Offset are floats, so the reader must supply
            // boxed floats for them (for example 2f, not 2 or 2.0).
            AddAccessor("ActivationTimer", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).ActivationTimer, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).ActivationTimer = (float)value);
            AddAccessor("DeactivationTimer", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).DeactivationTimer, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).DeactivationTimer = (float)value);
            AddAccessor("Offset", (instance) => (instance as Platformer.Traps.TimerOptionsInternal).Offset, (instance, value) => (instance as Platformer.Traps.TimerOptionsInternal).Offset = (float)value);
		}

        #endregion
    }

    /// <summary>
    /// Accessors for camera target options, used through LeverOptionsShared.CameraOptions.
    /// </summary>
    public class AccessorsPlatformerTrapsCameraTargetVisualizerOptions : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsCameraTargetVisualizerOptions()
        {
            // ShowMode is the enum from Platformer.Traps, named like the property. The setter
            // casts to that enum type.
            AddAccessor("ShowMode", (instance) => (instance as Platformer.Traps.CameraTargetVisualizerOptions).ShowMode, (instance, value) => (instance as Platformer.Traps.CameraTargetVisualizerOptions).ShowMode = (Platformer.Traps.ShowMode)value);
            AddAccessor("ReturnDelay", (instance) => (instance as Platformer.Traps.CameraTargetVisualizerOptions).ReturnDelay, (instance, value) => (instance as Platformer.Traps.CameraTargetVisualizerOptions).ReturnDelay = (float)value);
		}

        #endregion
    }

    /// <summary>
    /// Accessors for the shared hive options.
    /// </summary>
    public class AccessorsPlatformerTrapsHiveShared : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsHiveShared()
        {
            // Same pattern: the upcast to PrefabBehaviorOptions<HiveInternal> selects the
            // base-declared InternalOptions.
            AddAccessor("InternalOptions", (instance) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.HiveInternal>)(instance as Platformer.Traps.HiveShared)).InternalOptions, (instance, value) => ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Traps.HiveInternal>)(instance as Platformer.Traps.HiveShared)).InternalOptions = (global::Platformer.Traps.HiveInternal)value);
            AddAccessor("TimerOptions", (instance) => (instance as HiveShared).TimerOptions, (instance, value) => (instance as HiveShared).TimerOptions = (Platformer.Traps.TimerOptionsInternal)value);
        }

        #endregion
    }

    /// <summary>
    /// Accessors for the internal hive options.
    /// </summary>
    public class AccessorsPlatformerTrapsHiveInternal : ReflectionAccessors
    {
        #region CTOR

        public AccessorsPlatformerTrapsHiveInternal()
        {
           AddAccessor("Animator", (instance) => (instance as Platformer.Traps.HiveInternal).Animator, (instance, value) => (instance as Platformer.Traps.HiveInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
           AddAccessor("Damage", (instance) => (instance as Platformer.Traps.HiveInternal).Damage, (instance, value) => (instance as Platformer.Traps.HiveInternal).Damage = (float)(value));
           // SpawnedDamage comes from Platformer.Common.Sensors, not from Platformer.Traps, so it
           // is written out with its full name.
           AddAccessor("SpawnedDamage", (instance) => (instance as Platformer.Traps.HiveInternal).SpawnedDamage, (instance, value) => (instance as Platformer.Traps.HiveInternal).SpawnedDamage = (Platformer.Common.Sensors.SpawnedDamage)value);
           AddAccessor("SensorOptions", (instance) => (instance as Platformer.Traps.HiveInternal).SensorOptions, (instance, value) => (instance as Platformer.Traps.HiveInternal).SensorOptions = (Platformer.Traps.SensorOptionsInternal)value);
           AddAccessor("DamageEnemies", (instance) => (instance as Platformer.Traps.HiveInternal).DamageEnemies, (instance, value) => (instance as Platformer.Traps.HiveInternal).DamageEnemies = (bool)(value));
           AddAccessor("TutorialId", (instance) => (instance as Platformer.Traps.HiveInternal).TutorialId, (instance, value) => (instance as Platformer.Traps.HiveInternal).TutorialId = (string)(value));
           AddAccessor("TutorialPosition", (instance) => (instance as Platformer.Traps.HiveInternal).TutorialPosition, (instance, value) => (instance as Platformer.Traps.HiveInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value);

            // The sound members are read and written as VisualObject, so the setter needs a
            // VisualObject (or null), not a ResourceSoundEffect as the tick sounds use.
            AddAccessor("SoundExplosion", (instance) => (instance as Platformer.Traps.HiveInternal).SoundExplosion, (instance, value) => (instance as Platformer.Traps.HiveInternal).SoundExplosion = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
            AddAccessor("SoundOn", (instance) => (instance as Platformer.Traps.HiveInternal).SoundOn, (instance, value) => (instance as Platformer.Traps.HiveInternal).SoundOn = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
            AddAccessor("SoundReceiveDamage", (instance) => (instance as Platformer.Traps.HiveInternal).SoundReceiveDamage, (instance, value) => (instance as Platformer.Traps.HiveInternal).SoundReceiveDamage = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
		}

        #endregion
    }
#endif
}
