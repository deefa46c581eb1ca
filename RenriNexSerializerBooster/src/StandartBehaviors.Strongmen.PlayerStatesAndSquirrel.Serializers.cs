/*
 * Each class here gives the static serializer one object type's field list, a default constructor,
 * a member-wise cloner and a positional binary writer and reader. The first two cover player
 * states with identical eight-field layouts, then come a squirrel NPC behavior and an object
 * mover. In each class, SerializeHeader names the fields in the same order that Serialize writes
 * them and Deserialize reads them, so the three methods must be edited together. Clone builds a
 * fresh instance and passes it to CloneMembers, which records the source-target pair before
 * copying. Object references go through CloneRef, WriteRef and ReadRef, while plain values, enums
 * and strings are copied or written directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {
    /// <summary>
    /// Covers PlayerStateWalk; its eight fields and their order are identical to those handled for
    /// PlayerStateRunObstacle below.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateWalk : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
        /// <summary>
        /// Returns a default instance with no fields set; Deserialize or CloneMembers is what fills
        /// it.
        /// </summary>
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Player.PlayerStateWalk();
        }

        /// <summary>
        /// Declares each field's name, type-name string and Type in exactly the order Serialize
        /// writes them; the final argument is null for every entry here.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e) {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Player.PlayerController", typeof(StandartBehaviors.Strongmen.Player.PlayerController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("EventDataPlayerAttack", "StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack", typeof(StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(Boolean), null);
        }

        /// <summary>
        /// A null value yields null without creating anything. Otherwise a new instance is filled
        /// by CloneMembers; if value is not a PlayerStateWalk, CloneMembers returns early and the
        /// caller gets an unfilled default instance rather than an error.
        /// </summary>
        public object Clone(object value, CloneArgs e) {
            if(value == null) {
                return null;
            } StandartBehaviors.Strongmen.Player.PlayerStateWalk clone = new StandartBehaviors.Strongmen.Player.PlayerStateWalk();
            this.CloneMembers(value, clone, e);
            return clone;
        }

        /// <summary>
        /// Both arguments are cast with as, so a null or mismatched source or target makes the
        /// method return without registering or copying anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e) {
            StandartBehaviors.Strongmen.Player.PlayerStateWalk sourceTyped = source as StandartBehaviors.Strongmen.Player.PlayerStateWalk;
            StandartBehaviors.Strongmen.Player.PlayerStateWalk targetTyped = target as StandartBehaviors.Strongmen.Player.PlayerStateWalk;
            if((object)sourceTyped == null) {
                return;
            }
            if((object)targetTyped == null) {
                return;
            }
            // The pair is recorded before any CloneRef call below, so any lookup made while
            // cloning Controller or EventDataPlayerAttack already sees this target.
            e.RegisterClone(source, targetTyped);
            // Object references go through CloneRef, whereas the number, flags, enum and string
            // below are assigned directly; sharing the string is harmless because .NET strings are
            // immutable.
            targetTyped.Controller = e.CloneRef<StandartBehaviors.Strongmen.Player.PlayerController>(sourceTyped.Controller);
            targetTyped.TimeOffset = sourceTyped.TimeOffset;
            targetTyped.Normalize = sourceTyped.Normalize;
            targetTyped.EventDataPlayerAttack = e.CloneRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(sourceTyped.EventDataPlayerAttack);
            targetTyped.SoundType = sourceTyped.SoundType;
            targetTyped.AnimationName = sourceTyped.AnimationName;
            targetTyped.AnimationCircled = sourceTyped.AnimationCircled;
            targetTyped.SoundLooped = sourceTyped.SoundLooped;
        }

        /// <summary>
        /// Writes fields by position with no names or tags, so the reader depends only on order:
        /// reference, float, bool, reference, int, string, bool, bool.
        /// </summary>
        public void Serialize(object value, SerializeWriter e) {
            // This is a direct cast: a value of another type throws InvalidCastException, and null
            // fails at the first member access.
            StandartBehaviors.Strongmen.Player.PlayerStateWalk v = ((StandartBehaviors.Strongmen.Player.PlayerStateWalk)value);
            e.WriteRef<StandartBehaviors.Strongmen.Player.PlayerController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(v.EventDataPlayerAttack);
            // The enum is written as its int value, so renumbering SoundType members changes what
            // existing data reads back as.
            e.Write((int)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        /// <summary>
        /// Fills the instance it is given instead of creating one. Each read must mirror the
        /// matching write in Serialize, or every later field is read from the wrong bytes.
        /// </summary>
        public void Deserialize(object value, SerializeReader e) {
            StandartBehaviors.Strongmen.Player.PlayerStateWalk v = ((StandartBehaviors.Strongmen.Player.PlayerStateWalk)value);
            v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Player.PlayerController>();
            v.TimeOffset = e.Read<Single>();
            v.Normalize = e.Read<Boolean>();
            v.EventDataPlayerAttack = e.ReadRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>();
            // Reads the int written for SoundType and casts it back; an int with no matching enum
            // member still casts without error, as C# enum casts allow.
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            // Strings use ReadString rather than Read<T>, pairing with the Write overload used for
            // AnimationName.
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<Boolean>();
            v.SoundLooped = e.Read<Boolean>();
        }
    }

    /// <summary>
    /// Same shape as the walk-state class above, for PlayerStateRunObstacle; its header, clone and
    /// wire order match that class field for field.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateRunObstacle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle();
        }

        /// <summary>
        /// Lists the same eight entries in the same order as the walk state's header; keep it
        /// aligned with Serialize below.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e) {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Player.PlayerController", typeof(StandartBehaviors.Strongmen.Player.PlayerController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("EventDataPlayerAttack", "StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack", typeof(StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(Boolean), null);
        }

        /// <summary>
        /// Null in gives null out. Otherwise the returned instance is always new, even when
        /// CloneMembers skips copying because value is of another type.
        /// </summary>
        public object Clone(object value, CloneArgs e) {
            if(value == null) {
                return null;
            } StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle clone = new StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle();
            this.CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e) {
            StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle sourceTyped = source as StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle;
            StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle targetTyped = target as StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle;
            if((object)sourceTyped == null) {
                return;
            }
            if((object)targetTyped == null) {
                return;
            }
            // Registering before cloning Controller and EventDataPlayerAttack keeps the pairing
            // visible during those nested CloneRef calls.
            e.RegisterClone(source, targetTyped);
            targetTyped.Controller = e.CloneRef<StandartBehaviors.Strongmen.Player.PlayerController>(sourceTyped.Controller);
            targetTyped.TimeOffset = sourceTyped.TimeOffset;
            targetTyped.Normalize = sourceTyped.Normalize;
            targetTyped.EventDataPlayerAttack = e.CloneRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(sourceTyped.EventDataPlayerAttack);
            targetTyped.SoundType = sourceTyped.SoundType;
            targetTyped.AnimationName = sourceTyped.AnimationName;
            targetTyped.AnimationCircled = sourceTyped.AnimationCircled;
            targetTyped.SoundLooped = sourceTyped.SoundLooped;
        }

        /// <summary>
        /// The written sequence is Controller ref, TimeOffset float, Normalize bool,
        /// EventDataPlayerAttack ref, SoundType as int, AnimationName string, then the two bools;
        /// Deserialize must read in this order.
        /// </summary>
        public void Serialize(object value, SerializeWriter e) {
            StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle v = ((StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle)value);
            e.WriteRef<StandartBehaviors.Strongmen.Player.PlayerController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(v.EventDataPlayerAttack);
            e.Write((int)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        /// <summary>
        /// Reads back into an existing instance in the same sequence as Serialize writes; inserting
        /// a field in only one of the two methods shifts every later read.
        /// </summary>
        public void Deserialize(object value, SerializeReader e) {
            StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle v = ((StandartBehaviors.Strongmen.Player.PlayerStateRunObstacle)value);
            v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Player.PlayerController>();
            v.TimeOffset = e.Read<Single>();
            v.Normalize = e.Read<Boolean>();
            v.EventDataPlayerAttack = e.ReadRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>();
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<Boolean>();
            v.SoundLooped = e.Read<Boolean>();
        }
    }

    /// <summary>
    /// Handles SquirrelBehavior: one bool first, then five object references, then the float
    /// baseScale and the IsGoing flag.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior();
        }

        /// <summary>
        /// The header order again matches Serialize; the lowercase baseScale name is kept as the
        /// member is named.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e) {
            e.AddProperty("Loaded", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("SquirrelOptions", "StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions", typeof(StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions), null);
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController", typeof(StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController), null);
            e.AddProperty("Graph", "RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph", typeof(RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph), null);
            e.AddProperty("AStar", "RenriNex.Objects.Models.Entities.GraphObjects.Graph.AStar", typeof(RenriNex.Objects.Models.Entities.GraphObjects.Graph.AStar), null);
            e.AddProperty("baseScale", "System.Single", typeof(Single), null);
            e.AddProperty("IsGoing", "System.Boolean", typeof(Boolean), null);
        }

        /// <summary>
        /// As in the classes above, null gives null and any other input gives a new instance filled
        /// by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e) {
            if(value == null) {
                return null;
            } StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior clone = new StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior();
            this.CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior sourceTyped = source as StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior;
            StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior targetTyped = target as StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior;
            if((object)sourceTyped == null) {
                return;
            }
            if((object)targetTyped == null) {
                return;
            }
            // Registered before the five CloneRef calls, so the pairing exists while Animator,
            // SquirrelOptions, Controller, Graph and AStar are cloned.
            e.RegisterClone(source, targetTyped);
            // Loaded, baseScale and IsGoing are plain values and are copied as they are; every
            // other field goes through CloneRef.
            targetTyped.Loaded = sourceTyped.Loaded;
            targetTyped.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.Animator);
            targetTyped.SquirrelOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions>(sourceTyped.SquirrelOptions);
            targetTyped.Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController>(sourceTyped.Controller);
            targetTyped.Graph = e.CloneRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph>(sourceTyped.Graph);
            targetTyped.AStar = e.CloneRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.AStar>(sourceTyped.AStar);
            targetTyped.baseScale = sourceTyped.baseScale;
            targetTyped.IsGoing = sourceTyped.IsGoing;
        }

        /// <summary>
        /// Loaded is written first and IsGoing last; moving either one changes the layout
        /// Deserialize expects.
        /// </summary>
        public void Serialize(object value, SerializeWriter e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior v = ((StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior)value);
            e.Write(v.Loaded);
            // Each of these five references is written through WriteRef, with its declared type as
            // the type argument.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.Animator);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions>(v.SquirrelOptions);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController>(v.Controller);
            e.WriteRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph>(v.Graph);
            e.WriteRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.AStar>(v.AStar);
            e.Write(v.baseScale);
            e.Write(v.IsGoing);
        }

        /// <summary>
        /// Mirrors Serialize: one bool, then five ReadRef calls in the same type order, then a
        /// float and a bool.
        /// </summary>
        public void Deserialize(object value, SerializeReader e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior v = ((StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehavior)value);
            v.Loaded = e.Read<Boolean>();
            v.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.SquirrelOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelOptions>();
            v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController>();
            v.Graph = e.ReadRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph>();
            v.AStar = e.ReadRef<RenriNex.Objects.Models.Entities.GraphObjects.Graph.AStar>();
            v.baseScale = e.Read<Single>();
            v.IsGoing = e.Read<Boolean>();
        }
    }

    /// <summary>
    /// Handles ObjectMover: metadata, id and name, the moved object, two vectors, two floats and a
    /// state reference.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelObjectMover : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover();
        }

        /// <summary>
        /// Nine entries, in the same order that Serialize writes them and Deserialize reads them.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e) {
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("MoveObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("From", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("To", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Duration", "System.Single", typeof(Single), null);
            e.AddProperty("Time", "System.Single", typeof(Single), null);
            e.AddProperty("State", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
        }

        /// <summary>
        /// Null input returns null; otherwise a new ObjectMover is created and filled by
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e) {
            if(value == null) {
                return null;
            } StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover clone = new StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover();
            this.CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover sourceTyped = source as StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover;
            StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover targetTyped = target as StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover;
            if((object)sourceTyped == null) {
                return;
            }
            if((object)targetTyped == null) {
                return;
            }
            // Recorded before MetaData, MoveObject and State are cloned through CloneRef.
            e.RegisterClone(source, targetTyped);
            targetTyped.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceTyped.MetaData);
            // Id and Name are strings and are shared with the source rather than cloned.
            targetTyped.Id = sourceTyped.Id;
            targetTyped.Name = sourceTyped.Name;
            targetTyped.MoveObject = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.MoveObject);
            // From and To are assigned directly rather than through CloneRef, matching how
            // Serialize writes them with Write<Vector> instead of WriteRef.
            targetTyped.From = sourceTyped.From;
            targetTyped.To = sourceTyped.To;
            targetTyped.Duration = sourceTyped.Duration;
            targetTyped.Time = sourceTyped.Time;
            // State is the last field cloned and, in Serialize, the last one written.
            targetTyped.State = e.CloneRef<RenriNex.Script.ScriptCommandState>(sourceTyped.State);
        }

        /// <summary>
        /// Uses three encodings: WriteRef for MetaData, MoveObject and State, Write for the strings
        /// and floats, and the generic Write&lt;Vector&gt; for From and To.
        /// </summary>
        public void Serialize(object value, SerializeWriter e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover v = ((StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover)value);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(v.MetaData);
            e.Write(v.Id);
            e.Write(v.Name);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.MoveObject);
            // The generic overload is used for the vectors; Deserialize reads them back with
            // Read<Vector> at the same position.
            e.Write<RenriNex.Mathematics.Vector>(v.From);
            e.Write<RenriNex.Mathematics.Vector>(v.To);
            e.Write(v.Duration);
            e.Write(v.Time);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(v.State);
        }

        /// <summary>
        /// Fills the given instance in write order: ref, two strings, ref, two vectors, two floats,
        /// ref.
        /// </summary>
        public void Deserialize(object value, SerializeReader e) {
            StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover v = ((StandartBehaviors.Strongmen.Npc.Squirrel.ObjectMover)value);
            v.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            // Id and Name come back through ReadString, pairing with the Write calls used for
            // them.
            v.Id = e.ReadString();
            v.Name = e.ReadString();
            v.MoveObject = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.From = e.Read<RenriNex.Mathematics.Vector>();
            v.To = e.Read<RenriNex.Mathematics.Vector>();
            v.Duration = e.Read<Single>();
            v.Time = e.Read<Single>();
            v.State = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        }
    }
}
