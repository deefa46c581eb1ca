/*
 * Five serializer classes each handle one scene type through one object that can create an empty
 * instance, clone an instance member by member, and write or read its members. In every class,
 * SerializeHeader lists the members in the same order that Serialize writes them and Deserialize
 * reads them, so those three lists form one layout contract. Value members are copied or written
 * directly, enums travel as Int32, and strings go through Write and ReadString. Members holding
 * other objects go through CloneRef, WriteRef and ReadRef, so CloneArgs, the writer and the reader
 * handle them. Deserialize fills an instance supplied by the caller, such as one from Instanciate,
 * and never allocates its own.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RenriNex;
using RenriNex.DI;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScreenModes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.SpriteSheetEngines;
using RenriNex.Objects.Models.SpritesDrawers;
using RenriNex.StandartBehaviors.Behaviors.Levels;
using RenriNex.StandartBehaviors.Behaviors.Objects;
using RenriNex.StandartBehaviors.Direction;
using RenriNex.StandartBehaviors.Misc;
using RenriNex.StandartBehaviors.Prefabs.Levels;
using RenriNex.StandartBehaviors.Prefabs.Menus;
using RenriNex.UI;
using RenriNex.Utils.Diagnostics;
using RenriNex.Utils.Localizations;
using RenriNex.Utils.Logic;
using RenriNex.Utils.Logic.Config;
using RenriNex.Engine.StaticSerialization;
using Ivan;
using Ivan.Controls;
using Ivan.Effects;
using Ivan.Effects.AreaEmitterController;
using Ivan.Objects.Movements;
using RenriNex.CrospromoView.Scenes;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
#region Controls

#region ExtensionSerializerIvanControlsLiftStateIdle

/// <summary>
/// Serializer for type Ivan.Controls.LiftStateIdle
/// </summary>
public class ExtensionSerializerIvanControlsLiftStateIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    /// <summary>
    /// Returns a blank LiftStateIdle with constructor defaults and keeps no state, so repeated
    /// calls give independent objects that Deserialize can then populate.
    /// </summary>
    public object Instanciate()
    {
        return new Ivan.Controls.LiftStateIdle();
    }
    /// <summary>
    /// Declares seven properties in the exact order Serialize writes and Deserialize reads them.
    /// Adding, removing or reordering a member must be done in all three places together, or the
    /// header will describe values in the wrong slots.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Controller", "Ivan.Controls.LiftController", typeof(Ivan.Controls.LiftController), null);
        e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
        e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
        // SoundType is declared with its enum type here, while Serialize stores it as an Int32.
        e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
        // The last three properties belong to AnimationStateBase, and the other methods reach them
        // through a cast to that base type.
        e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
        e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
    }
    /// <summary>
    /// A null value gives null back. Otherwise a fresh instance is built and CloneMembers does all
    /// the copying, so Clone and CloneMembers share one member list.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
        if (value == null) return null;
        var ret = new Ivan.Controls.LiftStateIdle();
        CloneMembers(value, ret, e);
        return ret;
    }
    /// <summary>
    /// The as-casts make the method return without copying or throwing when source or target is
    /// another type, unlike Serialize and Deserialize, which use direct casts.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var from = source as Ivan.Controls.LiftStateIdle;
        var to = target as Ivan.Controls.LiftStateIdle;
        if (from == null) return;
        if (to == null) return;
        // Registration happens before any CloneRef call below, so the source-to-clone pair is
        // already recorded in e when the Controller reference is cloned.
        e.RegisterClone(source, to);

        // Controller goes through CloneRef instead of plain assignment, so CloneArgs decides which
        // instance the clone points to. The other members are values or strings and are assigned
        // directly.
        to.Controller = e.CloneRef((Ivan.Controls.LiftController)from.Controller);
        to.TimeOffset = from.TimeOffset;
        to.Normalize = from.Normalize;
        to.SoundType = from.SoundType;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).AnimationName = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).AnimationName;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).AnimationCircled = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).AnimationCircled;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).SoundLooped = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).SoundLooped;
    }
    /// <summary>
    /// The direct cast throws InvalidCastException for any other type, and a null value fails at
    /// the first member access, so callers must pass a non-null LiftStateIdle.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        var serializedValue = (Ivan.Controls.LiftStateIdle)value;
        e.WriteRef((Ivan.Controls.LiftController)serializedValue.Controller);
        e.Write(serializedValue.TimeOffset);
        e.Write(serializedValue.Normalize);
        // The enum is widened to Int32. For example, a SoundType with underlying value 2 is stored
        // as 2, and Deserialize casts it back; any integer casts back without a check, even if no
        // named value matches.
        e.Write((Int32)serializedValue.SoundType);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationName);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationCircled);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).SoundLooped);
    }
    /// <summary>
    /// Reads in the same order Serialize writes. Reading one member out of turn would shift every
    /// later value into the wrong member.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        var serializedValue = (Ivan.Controls.LiftStateIdle)value;
        // ReadRef is the counterpart of the WriteRef in Serialize, so Controller is restored
        // through the reader's reference handling rather than read inline.
        serializedValue.Controller = e.ReadRef<Ivan.Controls.LiftController>();
        serializedValue.TimeOffset = e.Read<System.Single>();
        serializedValue.Normalize = e.Read<System.Boolean>();
        serializedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationName = e.ReadString();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationCircled = e.Read<System.Boolean>();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).SoundLooped = e.Read<System.Boolean>();
    }
}

#endregion

#region ExtensionSerializerIvanControlsLiftStateMove

/// <summary>
/// Serializer for type Ivan.Controls.LiftStateMove
/// </summary>
public class ExtensionSerializerIvanControlsLiftStateMove : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    /// <summary>
    /// Produces a blank LiftStateMove for Deserialize to fill, matching the Instanciate of the
    /// idle-state serializer above.
    /// </summary>
    public object Instanciate()
    {
        return new Ivan.Controls.LiftStateMove();
    }
    /// <summary>
    /// Same seven members in the same order as the LiftStateIdle serializer. The header, clone,
    /// write and read sequences differ only in the concrete type created and cast to.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Controller", "Ivan.Controls.LiftController", typeof(Ivan.Controls.LiftController), null);
        e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
        e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
        e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
        e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null) return null;
        var ret = new Ivan.Controls.LiftStateMove();
        CloneMembers(value, ret, e);
        return ret;
    }
    /// <summary>
    /// If source or target is not a LiftStateMove, the as-cast yields null and the target is left
    /// untouched.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var from = source as Ivan.Controls.LiftStateMove;
        var to = target as Ivan.Controls.LiftStateMove;
        if (from == null) return;
        if (to == null) return;
        // Recorded before Controller is cloned, so the pair is known to e when CloneRef runs.
        e.RegisterClone(source, to);

        to.Controller = e.CloneRef((Ivan.Controls.LiftController)from.Controller);
        to.TimeOffset = from.TimeOffset;
        to.Normalize = from.Normalize;
        to.SoundType = from.SoundType;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).AnimationName = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).AnimationName;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).AnimationCircled = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).AnimationCircled;
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)to).SoundLooped = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)from).SoundLooped;
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var serializedValue = (Ivan.Controls.LiftStateMove)value;
        e.WriteRef((Ivan.Controls.LiftController)serializedValue.Controller);
        e.Write(serializedValue.TimeOffset);
        e.Write(serializedValue.Normalize);
        // SoundType is stored as its Int32 value and cast back to the enum on read.
        e.Write((Int32)serializedValue.SoundType);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationName);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationCircled);
        e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).SoundLooped);
    }
    /// <summary>
    /// Must stay in step with Serialize: Controller reference, TimeOffset, Normalize, SoundType,
    /// then the three AnimationStateBase members.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        var serializedValue = (Ivan.Controls.LiftStateMove)value;
        serializedValue.Controller = e.ReadRef<Ivan.Controls.LiftController>();
        serializedValue.TimeOffset = e.Read<System.Single>();
        serializedValue.Normalize = e.Read<System.Boolean>();
        serializedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationName = e.ReadString();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).AnimationCircled = e.Read<System.Boolean>();
        ((RenriNex.Objects.Behaviors.States.AnimationStateBase)serializedValue).SoundLooped = e.Read<System.Boolean>();
    }
}

#endregion

#region ExtensionSerializerIvanControlsTriggerBehavior

/// <summary>
/// Serializer for type Ivan.Controls.TriggerBehavior
/// </summary>
public class ExtensionSerializerIvanControlsTriggerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new Ivan.Controls.TriggerBehavior();
    }
    /// <summary>
    /// Four properties. Loaded comes from Behavior&lt;BasicSceneObject&gt; and is last in every
    /// sequence.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("AnimatorOptions", "Ivan.Controls.TriggerAnimatorOptions", typeof(Ivan.Controls.TriggerAnimatorOptions), null);
        e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
    }
    /// <summary>
    /// Null gives null. Otherwise CloneMembers fills a new TriggerBehavior.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
        if (value == null) return null;
        var ret = new Ivan.Controls.TriggerBehavior();
        CloneMembers(value, ret, e);
        return ret;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var from = source as Ivan.Controls.TriggerBehavior;
        var to = target as Ivan.Controls.TriggerBehavior;
        if (from == null) return;
        if (to == null) return;
        // Registered before AnimatorOptions is cloned, so e already maps this source to its clone.
        e.RegisterClone(source, to);

        to.PlayersMovement = from.PlayersMovement;
        // AnimatorOptions is the only member cloned through CloneRef; the three booleans are
        // copied by value.
        to.AnimatorOptions = e.CloneRef((Ivan.Controls.TriggerAnimatorOptions)from.AnimatorOptions);
        to.AnimationControllerEnabled = from.AnimationControllerEnabled;
        ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)to).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)from).Loaded;
    }
    /// <summary>
    /// The write order is PlayersMovement, the AnimatorOptions reference,
    /// AnimationControllerEnabled, then Loaded through the base-type cast. A wrong type or null
    /// value fails at the cast or the first access.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        var serializedValue = (Ivan.Controls.TriggerBehavior)value;
        e.Write(serializedValue.PlayersMovement);
        e.WriteRef((Ivan.Controls.TriggerAnimatorOptions)serializedValue.AnimatorOptions);
        e.Write(serializedValue.AnimationControllerEnabled);
        e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)serializedValue).Loaded);
    }
    /// <summary>
    /// Mirrors Serialize slot for slot, restoring AnimatorOptions through ReadRef and reading
    /// Loaded last.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        var serializedValue = (Ivan.Controls.TriggerBehavior)value;
        serializedValue.PlayersMovement = e.Read<System.Boolean>();
        serializedValue.AnimatorOptions = e.ReadRef<Ivan.Controls.TriggerAnimatorOptions>();
        serializedValue.AnimationControllerEnabled = e.Read<System.Boolean>();
        ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)serializedValue).Loaded = e.Read<System.Boolean>();
    }
}

#endregion

#region ExtensionSerializerIvanControlsTriggerButtonBehavior

/// <summary>
/// Serializer for type Ivan.Controls.TriggerButtonBehavior
/// </summary>
public class ExtensionSerializerIvanControlsTriggerButtonBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new Ivan.Controls.TriggerButtonBehavior();
    }
    /// <summary>
    /// Same four-member layout and order as the TriggerBehavior serializer, with only the concrete
    /// type differing.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("AnimatorOptions", "Ivan.Controls.TriggerAnimatorOptions", typeof(Ivan.Controls.TriggerAnimatorOptions), null);
        e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null) return null;
        var ret = new Ivan.Controls.TriggerButtonBehavior();
        CloneMembers(value, ret, e);
        return ret;
    }
    /// <summary>
    /// The as-casts make a mismatched source or target a silent no-op. RegisterClone runs before
    /// AnimatorOptions is passed to CloneRef.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var from = source as Ivan.Controls.TriggerButtonBehavior;
        var to = target as Ivan.Controls.TriggerButtonBehavior;
        if (from == null) return;
        if (to == null) return;
        e.RegisterClone(source, to);

        to.PlayersMovement = from.PlayersMovement;
        to.AnimatorOptions = e.CloneRef((Ivan.Controls.TriggerAnimatorOptions)from.AnimatorOptions);
        to.AnimationControllerEnabled = from.AnimationControllerEnabled;
        ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)to).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)from).Loaded;
    }
    /// <summary>
    /// Writes the three booleans by value and AnimatorOptions by reference, in header order.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        var serializedValue = (Ivan.Controls.TriggerButtonBehavior)value;
        e.Write(serializedValue.PlayersMovement);
        e.WriteRef((Ivan.Controls.TriggerAnimatorOptions)serializedValue.AnimatorOptions);
        e.Write(serializedValue.AnimationControllerEnabled);
        e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)serializedValue).Loaded);
    }
    /// <summary>
    /// Reads back in the order Serialize wrote, so each value lands in the member it came from.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        var serializedValue = (Ivan.Controls.TriggerButtonBehavior)value;
        serializedValue.PlayersMovement = e.Read<System.Boolean>();
        serializedValue.AnimatorOptions = e.ReadRef<Ivan.Controls.TriggerAnimatorOptions>();
        serializedValue.AnimationControllerEnabled = e.Read<System.Boolean>();
        ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)serializedValue).Loaded = e.Read<System.Boolean>();
    }
}

#endregion

#region ExtensionSerializerIvanControlsTriggerSharedOptions

/// <summary>
/// Serializer for type Ivan.Controls.TriggerSharedOptions
/// </summary>
public class ExtensionSerializerIvanControlsTriggerSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new Ivan.Controls.TriggerSharedOptions();
    }
    /// <summary>
    /// Nine properties. Code and CameraMode are enums stored as Int32. TriggerEnabled,
    /// TriggerDisabled and InternalOptions are references, and InternalOptions is inherited from
    /// PrefabBehaviorOptions&lt;TriggerInternalOptions&gt;.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Code", "Ivan.ButtonsSymbolCode", typeof(Ivan.ButtonsSymbolCode), null);
        e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("CameraMode", "Ivan.Controls.TriggerCameraMode", typeof(Ivan.Controls.TriggerCameraMode), null);
        // The two Event members are separate reference slots, with TriggerEnabled first and
        // TriggerDisabled second in every method.
        e.AddProperty("TriggerEnabled", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        e.AddProperty("TriggerDisabled", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        e.AddProperty("Timer", "System.Single", typeof(System.Single), null);
        e.AddProperty("FocusOnDisable", "System.Boolean", typeof(System.Boolean), null);
        e.AddProperty("ObjectToActivate", "System.String", typeof(System.String), null);
        // InternalOptions is last here and in every method, reached through a cast to the generic
        // base type.
        e.AddProperty("InternalOptions", "Ivan.Controls.TriggerInternalOptions", typeof(Ivan.Controls.TriggerInternalOptions), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        // Null gives null. Otherwise a new TriggerSharedOptions is filled by CloneMembers.
        if (value == null) return null;
        var ret = new Ivan.Controls.TriggerSharedOptions();
        CloneMembers(value, ret, e);
        return ret;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var from = source as Ivan.Controls.TriggerSharedOptions;
        var to = target as Ivan.Controls.TriggerSharedOptions;
        if (from == null) return;
        if (to == null) return;
        // Recorded before the three CloneRef calls below, so the pair is already in e when the
        // nested references are cloned.
        e.RegisterClone(source, to);

        to.Code = from.Code;
        to.Enabled = from.Enabled;
        to.CameraMode = from.CameraMode;
        // The two events and InternalOptions are the only members cloned through CloneRef. Code,
        // CameraMode, Timer and the booleans are copied by value, and ObjectToActivate is a string
        // assigned directly.
        to.TriggerEnabled = e.CloneRef((RenriNex.Objects.Models.Events.Event)from.TriggerEnabled);
        to.TriggerDisabled = e.CloneRef((RenriNex.Objects.Models.Events.Event)from.TriggerDisabled);
        to.Timer = from.Timer;
        to.FocusOnDisable = from.FocusOnDisable;
        to.ObjectToActivate = from.ObjectToActivate;
        ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Controls.TriggerInternalOptions>)to).InternalOptions = e.CloneRef((Ivan.Controls.TriggerInternalOptions)((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Controls.TriggerInternalOptions>)from).InternalOptions);
    }
    /// <summary>
    /// Nine slots in header order. Code and CameraMode each become one Int32, and the events and
    /// InternalOptions go through WriteRef.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        var serializedValue = (Ivan.Controls.TriggerSharedOptions)value;
        // The enum is widened to Int32, so the stored value is its underlying integer, not its
        // name.
        e.Write((Int32)serializedValue.Code);
        e.Write(serializedValue.Enabled);
        e.Write((Int32)serializedValue.CameraMode);
        e.WriteRef((RenriNex.Objects.Models.Events.Event)serializedValue.TriggerEnabled);
        e.WriteRef((RenriNex.Objects.Models.Events.Event)serializedValue.TriggerDisabled);
        e.Write(serializedValue.Timer);
        e.Write(serializedValue.FocusOnDisable);
        // ObjectToActivate is written with Write and read back with ReadString, the same pairing
        // used for AnimationName in the lift-state serializers.
        e.Write(serializedValue.ObjectToActivate);
        e.WriteRef((Ivan.Controls.TriggerInternalOptions)((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Controls.TriggerInternalOptions>)serializedValue).InternalOptions);
    }
    /// <summary>
    /// Reads the nine slots in the order Serialize wrote them. Both enums are cast back from Int32
    /// with no range check.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        var serializedValue = (Ivan.Controls.TriggerSharedOptions)value;
        serializedValue.Code = (Ivan.ButtonsSymbolCode)e.Read<Int32>();
        serializedValue.Enabled = e.Read<System.Boolean>();
        serializedValue.CameraMode = (Ivan.Controls.TriggerCameraMode)e.Read<Int32>();
        serializedValue.TriggerEnabled = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
        serializedValue.TriggerDisabled = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
        serializedValue.Timer = e.Read<System.Single>();
        serializedValue.FocusOnDisable = e.Read<System.Boolean>();
        // The string is read before the final InternalOptions reference, matching its position in
        // Serialize.
        serializedValue.ObjectToActivate = e.ReadString();
        ((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Controls.TriggerInternalOptions>)serializedValue).InternalOptions = e.ReadRef<Ivan.Controls.TriggerInternalOptions>();
    }
}

#endregion

#endregion
}
