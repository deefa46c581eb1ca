/*
 * Supplies serialization, cloning and instantiation for seven types: animal behaviour options,
 * animal options, the idle and run animal states, and three ambient-sound types. Each class serves
 * one target type. Instanciate creates an empty object, and SerializeHeader describes the members
 * by name and type. Serialize and Deserialize write and read those members through the writer and
 * reader, and Clone with CloneMembers copies them into a new object. Within each class the member
 * order is the same in the header, the clone, the writer and the reader, and the stream layout
 * depends on it: reading fields in any other order than they were written misreads every later
 * field. Reference members other than strings go through WriteRef, ReadRef and CloneRef, floats,
 * booleans, strings and enums are written or copied as values, and no class holds fields, so no
 * state is shared between calls.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    
    
    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalBehaviorInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            // Deserialize never creates an object and only fills the one it is given, so a
            // default-constructed instance like this one is the kind of input it works on.
            return new StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Declares the four members in the same order Serialize writes them and Deserialize
            // reads them; the second argument spells out the full type name as text alongside the
            // Type object.
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Velocity", "System.Single", typeof(float), null);
            e.AddProperty("FixtureRadius", "System.Single", typeof(float), null);
            // Animator and SoundSource are object references, which is why Serialize, Deserialize
            // and CloneMembers handle them through the Ref methods instead of as plain values.
            e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
        }

        /// <summary>
        /// Returns null for a null input; for a non-null input of another type, CloneMembers copies
        /// nothing and the caller gets back a fresh default AnimalBehaviorInternalOptions.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null input maps to a null clone before any target object is created.
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions target = new @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions();
            // The new target is handed to CloneMembers with the same CloneArgs, so registration
            // and reference cloning for this object go through the arguments the caller supplied.
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // The as casts turn a source or target of the wrong type into null, so the two checks
            // below make such calls return quietly instead of throwing.
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions src = source as @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions;
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions dst = target as @StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // The source-to-clone pair is registered before any reference member is cloned, so the
            // registration is already in place when CloneRef is called for Animator and
            // SoundSource.
            @e.RegisterClone(@source, @dst);
            // The reference is handed to CloneRef instead of being assigned directly; which object
            // the clone ends up pointing to is decided by that call.
            @dst.@Animator = @e.CloneRef<@RenriNex.Objects.Models.Abstracts.VisualObject>(@src.@Animator);
            // Velocity and FixtureRadius are floats, a value type, so plain assignment gives the
            // clone its own copy.
            @dst.@Velocity = @src.@Velocity;
            @dst.@FixtureRadius = @src.@FixtureRadius;
            @dst.@SoundSource = @e.CloneRef<@RenriNex.Objects.Models.Entities.Dummy>(@src.@SoundSource);
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for a value of another type, and a null
            // value fails at the first member access, so the caller must pass a non-null instance
            // of this type.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions)(value);
            // The stream layout is reference, float, float, reference; Deserialize reads the same
            // four items in the same order, so adding a member means changing the header, both
            // methods and CloneMembers together.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value1.Animator);
            e.Write(value1.Velocity);
            e.Write(value1.FixtureRadius);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(value1.SoundSource);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // value must already be an instance of this type, for example one from Instanciate;
            // each member is overwritten in place from the reader.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions)(value);
            value1.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            // Velocity and FixtureRadius are both floats, so reading them in swapped order would
            // not fail: a stored Velocity of 2.5 and FixtureRadius of 0.4 would come back as 0.4
            // and 2.5.
            value1.Velocity = e.Read<float>();
            value1.FixtureRadius = e.Read<float>();
            // The second ReadRef matches the second WriteRef in Serialize, which is why
            // SoundSource must stay the last item read.
            value1.SoundSource = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Both members are strings, so every method in this class handles exactly two values,
            // AnimationRun first and AnimationIdle second.
            e.AddProperty("AnimationRun", "System.String", typeof(string), null);
            e.AddProperty("AnimationIdle", "System.String", typeof(string), null);
        }

        /// <summary>
        /// Follows the same pattern as the other Clone methods: null gives null, and an object of
        /// another type gives an empty AnimalOptions.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions target = new @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A source or target of another type becomes null here, and the checks below then
            // return before anything is registered.
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions src = source as @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions;
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions dst = target as @StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            @e.RegisterClone(@source, @dst);
            // Strings are assigned rather than cloned; .NET strings are immutable, so sharing one
            // instance between source and clone cannot let a change to one show up in the other.
            @dst.@AnimationRun = @src.@AnimationRun;
            @dst.@AnimationIdle = @src.@AnimationIdle;
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions)(value);
            // Strings go through the plain Write overload and are read back with ReadString rather
            // than Read<T>, and Deserialize relies on that pairing.
            e.Write(value1.AnimationRun);
            e.Write(value1.AnimationIdle);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // The cast has the same precondition as in Serialize: a non-null AnimalOptions must be
            // passed in.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalOptions)(value);
            // Reading AnimationIdle before AnimationRun would swap the two names without any
            // error, since both stored values are strings.
            value1.AnimationRun = e.ReadString();
            value1.AnimationIdle = e.ReadString();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalStateIdle : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // CloneMembers reaches the first four members through AnimationState<AnimalController>
            // and the last three through AnimationStateBase, yet the header lists all seven flat
            // under AnimalStateIdle, in the same order used for writing and reading.
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Animal.AnimalController", typeof(StandartBehaviors.Strongmen.Npc.Animal.AnimalController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            // The enum's own type is recorded here, while Serialize and Deserialize carry its
            // value as an int.
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

        /// <summary>
        /// Null gives null; a non-null object of another type yields an empty AnimalStateIdle,
        /// because CloneMembers copies nothing into it.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle target = new @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A source or target of another type becomes null, so the method returns before
            // registering or copying anything.
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle src = source as @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle;
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle dst = target as @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // Registration comes before the CloneRef call for Controller; the remaining members
            // are copied by value, each through a cast to the base type it is reached through.
            @e.RegisterClone(@source, @dst);
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).Controller = @e.CloneRef<@StandartBehaviors.Strongmen.Npc.Animal.AnimalController>(((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).Controller);
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).TimeOffset = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).TimeOffset;
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).Normalize = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).Normalize;
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).SoundType = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).SoundType;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).AnimationName = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).AnimationName;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).AnimationCircled = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).AnimationCircled;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).SoundLooped = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).SoundLooped;
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // Throws for a value of another type and fails on a null value, as in the other
            // Serialize methods.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle)(value);
            // The layout is Controller reference, TimeOffset float, Normalize bool, SoundType int,
            // AnimationName string, AnimationCircled bool, SoundLooped bool, and Deserialize reads
            // these seven items in exactly this order.
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>(value1.Controller);
            e.Write(value1.TimeOffset);
            e.Write(value1.Normalize);
            // The enum is cast to its int value, so the stream holds a number rather than a name;
            // renumbering SoundType would change what previously written data reads back as.
            e.Write((int)value1.SoundType);
            e.Write(value1.AnimationName);
            e.Write(value1.AnimationCircled);
            e.Write(value1.SoundLooped);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Fills an existing AnimalStateIdle in place and never creates a new one.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalStateIdle)(value);
            value1.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>();
            value1.TimeOffset = e.Read<float>();
            value1.Normalize = e.Read<bool>();
            // The int is cast back without checking that it is a defined SoundType value; C# lets
            // an enum hold any int, so an unknown number stays as that raw value.
            value1.SoundType = ((RenriNex.Objects.Behaviors.States.SoundType)(e.Read<int>()));
            // ReadString pairs with the Write(string) call for AnimationName; the booleans on both
            // sides of it use Read<bool>.
            value1.AnimationName = e.ReadString();
            value1.AnimationCircled = e.Read<bool>();
            value1.SoundLooped = e.Read<bool>();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalStateRun : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Animal.AnimalController", typeof(StandartBehaviors.Strongmen.Npc.Animal.AnimalController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            // Direction is the one member AnimalStateRun adds to the idle layout, placed between
            // Normalize and SoundType in every method, so data written for AnimalStateIdle cannot
            // be read as AnimalStateRun: its fourth item, an int, would be taken as Direction.
            e.AddProperty("Direction", "System.Single", typeof(float), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

        /// <summary>
        /// Behaves like the other Clone methods: null gives null, and another type yields an empty
        /// AnimalStateRun.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun target = new @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A source or target of another type turns into null here and ends the copy before
            // registration.
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun src = source as @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun;
            @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun dst = target as @StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // The pair is registered before Controller is passed to CloneRef on the next line.
            @e.RegisterClone(@source, @dst);
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).Controller = @e.CloneRef<@StandartBehaviors.Strongmen.Npc.Animal.AnimalController>(((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).Controller);
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).TimeOffset = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).TimeOffset;
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).Normalize = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).Normalize;
            // Direction is assigned on AnimalStateRun itself, without a base-type cast, unlike the
            // members around it.
            @dst.@Direction = @src.@Direction;
            ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@dst)).SoundType = ((@RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>)(@src)).SoundType;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).AnimationName = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).AnimationName;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).AnimationCircled = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).AnimationCircled;
            ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@dst)).SoundLooped = ((@RenriNex.Objects.Behaviors.States.AnimationStateBase)(@src)).SoundLooped;
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // Requires a non-null AnimalStateRun; any other value makes the cast or the first
            // member access throw.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun)(value);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>(value1.Controller);
            e.Write(value1.TimeOffset);
            e.Write(value1.Normalize);
            // Written right after Normalize; Deserialize reads Direction at the same position, so
            // moving this line alone would shift SoundType and every later field.
            e.Write(value1.Direction);
            e.Write((int)value1.SoundType);
            e.Write(value1.AnimationName);
            e.Write(value1.AnimationCircled);
            e.Write(value1.SoundLooped);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Overwrites the members of the given AnimalStateRun in place from the reader.
            StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun value1 = (StandartBehaviors.Strongmen.Npc.Animal.AnimalStateRun)(value);
            value1.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Animal.AnimalController>();
            value1.TimeOffset = e.Read<float>();
            value1.Normalize = e.Read<bool>();
            // Read as the fourth item, matching the fourth Write in Serialize.
            value1.Direction = e.Read<float>();
            // As in the idle state, the int is cast to SoundType without checking that it names a
            // defined value.
            value1.SoundType = ((RenriNex.Objects.Behaviors.States.SoundType)(e.Read<int>()));
            value1.AnimationName = e.ReadString();
            value1.AnimationCircled = e.Read<bool>();
            value1.SoundLooped = e.Read<bool>();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenMiscAmbientSoundsBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Loaded is the only member handled for this type; CloneMembers reaches it through
            // Behavior<BasicSceneObject>.
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }

        /// <summary>
        /// Null gives null; a non-null object of another type yields an empty
        /// AmbientSoundsBehavior.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior target = new @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A source or target of another type becomes null and makes the method return quietly.
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior src = source as @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior;
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior dst = target as @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // The pair is registered even though no reference member follows, so this object is
            // recorded in the CloneArgs the same way as in every other CloneMembers here.
            @e.RegisterClone(@source, @dst);
            ((@RenriNex.Objects.Models.Scripting.Behavior<@RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(@dst)).Loaded = ((@RenriNex.Objects.Models.Scripting.Behavior<@RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(@src)).Loaded;
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior value1 = (StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior)(value);
            // A single bool makes up this type's whole stream, and Deserialize reads exactly one
            // bool back.
            e.Write(value1.Loaded);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Requires a non-null AmbientSoundsBehavior, like the other Deserialize methods.
            StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior value1 = (StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior)(value);
            value1.Loaded = e.Read<bool>();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenMiscAmbientSoundsBehaviorSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // InternalOptions is an AmbientSoundsBehaviorInternalOptions, the type handled by the
            // next class, and it is written and cloned through the Ref methods instead of as a
            // value.
            e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions), null);
        }

        /// <summary>
        /// Null gives null; for any other input the casts in CloneMembers decide what happens.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions target = new @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Unlike the other CloneMembers methods, these are direct casts, so a source or target
            // of another type throws InvalidCastException here instead of becoming null; a null
            // still passes the cast and is caught by the checks below.
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions src = (@StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions)(source);
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions dst = (@StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions)(target);
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // The InternalOptions reference is read through
            // PrefabBehaviorOptions<AmbientSoundsBehaviorInternalOptions> and passed to CloneRef
            // after registration, the same order used for the other reference members.
            @e.RegisterClone(@source, @dst);
            ((@RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions>)(@dst)).InternalOptions = @e.CloneRef<@StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions>(((@RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions>)(@src)).InternalOptions);
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions value1 = (StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions)(value);
            // The only item in this type's stream is this reference, written with WriteRef and
            // read back with ReadRef in Deserialize.
            e.WriteRef<StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions>(value1.InternalOptions);
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions value1 = (StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorSharedOptions)(value);
            // ReadRef with the same type argument as the WriteRef call keeps the single item in
            // step with Serialize.
            value1.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions>();
        }
    }

    /// <summary>
    /// The serializer extension for <see cref="StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions"/> type.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenMiscAmbientSoundsBehaviorInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a new instance of this type processed by this serializer extension.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions();
        }

        /// <summary>
        /// Gets serializable properties and fields description for the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// Any non-null input of this type becomes a new, empty
        /// AmbientSoundsBehaviorInternalOptions, because the header lists no members to copy.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions target = new @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A source or target of another type becomes null here, and the method then returns
            // without registering anything.
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions src = source as @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions;
            @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions dst = target as @StandartBehaviors.Strongmen.Misc.AmbientSoundsBehaviorInternalOptions;
            if ((src == null))
            {
                return;
            }
            if ((dst == null))
            {
                return;
            }
            // Registration is the whole copy step; no member assignments follow, and Serialize
            // writes and Deserialize reads nothing for this type.
            @e.RegisterClone(@source, @dst);
        }

        /// <summary>
        /// Serializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
        }

        /// <summary>
        /// Deserializes the type.
        /// </summary>
        /// <param name="e">Serializer arguments.</param>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
            {
        }
    }
}
