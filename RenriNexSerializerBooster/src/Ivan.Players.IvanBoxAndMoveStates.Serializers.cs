/*
 * Gives each of five player state types (IvanPickupBox, IvanPutBox, IvanIdle, IvanMove, IvanWalk)
 * one object that creates an empty instance, declares its stored properties, deep-clones it, and
 * writes or reads it through the engine's serializer. Every class handles the same seven fields in
 * the same order in SerializeHeader, CloneMembers, Serialize and Deserialize. A field added to or
 * removed from one state must therefore change in all four methods of its class together. The
 * Controller link goes through the reference calls (WriteRef, ReadRef, CloneRef) while the other
 * six fields travel as plain values.
 */
using Ivan;
using Ivan.Players;
using Microsoft.Xna.Framework;
using RenriNex.Animations;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Timeline;
using RenriNex.XAct;
using Branonia.Max.Filters;
using System;
using System.Linq;
using System.Xml.Serialization;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles IvanPickupBox for instantiation, header description, cloning and binary round trips;
    /// it holds no state of its own, so one instance can serve any number of calls.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIvanPickupBox : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Uses the parameterless constructor, so the new object keeps whatever defaults that
        /// constructor sets until Deserialize or CloneMembers fills it.
        /// </summary>
        public object Instanciate()
        {
            return new IvanPickupBox();
        }
        /// <summary>
        /// Each entry gives the property name, its type name as a string and the matching Type,
        /// listed in the same order that Serialize writes the values.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            // The header declares the enum type here even though the stream stores this field as
            // an int.
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source passes straight through, so no instance is created and nothing is
            // registered with the clone context.
            if (value == null)
            {
                return null;
            }
            // Creating the target here guarantees the target cast in CloneMembers succeeds on this
            // path.
            var _value = new Ivan.Players.IvanPickupBox();
            CloneMembers(value, _value, e);
            return _value;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as Ivan.Players.IvanPickupBox;
            var _target = target as Ivan.Players.IvanPickupBox;
            // If the source is null or another type, the method returns before RegisterClone,
            // leaving the target untouched and unregistered.
            if (_source == null) { 
                return; 
            }
            if (_target == null) {                 
                return; 
            }
            // Registering the source-to-target pair before CloneRef runs means the mapping already
            // exists while the controller reference is being cloned.
            e.RegisterClone(source, _target);
            // The controller goes through the clone context's CloneRef instead of being assigned
            // directly, so the context decides which controller the copy points to.
            _target.Controller = e.CloneRef(_source.Controller);
            _target.TimeOffset = _source.TimeOffset;
            _target.Normalize = _source.Normalize;
            _target.SoundType = _source.SoundType;
            // The string reference is shared with the source; since .NET strings are immutable,
            // neither object can change the other's name through it.
            _target.AnimationName = _source.AnimationName;
            _target.AnimationCircled = _source.AnimationCircled;
            _target.SoundLooped = _source.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and a null value
            // passes the cast but fails on the next line's member access.
            var instance = (IvanPickupBox)value;
            // The controller is written through WriteRef rather than inline, matching ReadRef in
            // Deserialize.
            e.WriteRef(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            // The enum goes out as its underlying int, e.g. a SoundType member whose value is 3 is
            // written as 3 and cast back to that same member on reading.
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        /// <summary>
        /// Reads must follow Serialize's order exactly; the stream carries no field names, so
        /// reading two fields in swapped order would assign one field's bytes to the other.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (IvanPickupBox)value;
            instance.Controller = e.ReadRef<Ivan.Players.IvanController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            // C# does not check an int-to-enum cast, so a stored number that matches no SoundType
            // member is kept as that raw value without an error.
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            // ReadString pairs with the string overload of Write used for AnimationName in
            // Serialize.
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles IvanPutBox with the same seven fields, order and value-versus-reference split as the
    /// IvanPickupBox serializer.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIvanPutBox : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new IvanPutBox();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // The target is an IvanPutBox built here, so only the source cast in CloneMembers can
            // fail on this path.
            var _value = new Ivan.Players.IvanPutBox();
            CloneMembers(value, _value, e);
            return _value;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as Ivan.Players.IvanPutBox;
            var _target = target as Ivan.Players.IvanPutBox;
            if (_source == null) { 
                return; 
            }
            if (_target == null) {                 
                return; 
            }
            // The pair is registered before the controller is cloned, keeping the same order as
            // the other state serializers.
            e.RegisterClone(source, _target);
            _target.Controller = e.CloneRef(_source.Controller);
            _target.TimeOffset = _source.TimeOffset;
            _target.Normalize = _source.Normalize;
            _target.SoundType = _source.SoundType;
            _target.AnimationName = _source.AnimationName;
            _target.AnimationCircled = _source.AnimationCircled;
            _target.SoundLooped = _source.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A value that is not an IvanPutBox throws InvalidCastException here.
            var instance = (IvanPutBox)value;
            e.WriteRef(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            // The stream stores SoundType as an int, and Deserialize casts it back.
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // The fields are read in the order Serialize writes them: controller reference, float,
            // bool, int, string, bool, bool.
            var instance = (IvanPutBox)value;
            instance.Controller = e.ReadRef<Ivan.Players.IvanController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles IvanIdle; its layout matches the box states field for field, and only the concrete
    /// type created and cast differs.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIvanIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new IvanIdle();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // A fresh IvanIdle is created per call, so every clone is a new object even when the
            // source was cloned before.
            var _value = new Ivan.Players.IvanIdle();
            CloneMembers(value, _value, e);
            return _value;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both casts use "as", so a mismatched type returns from the method without an
            // exception.
            var _source = source as Ivan.Players.IvanIdle;
            var _target = target as Ivan.Players.IvanIdle;
            if (_source == null) { 
                return; 
            }
            if (_target == null) {                 
                return; 
            }
            e.RegisterClone(source, _target);
            // Only the controller goes through the clone context; the remaining fields are value
            // copies or a shared immutable string.
            _target.Controller = e.CloneRef(_source.Controller);
            _target.TimeOffset = _source.TimeOffset;
            _target.Normalize = _source.Normalize;
            _target.SoundType = _source.SoundType;
            _target.AnimationName = _source.AnimationName;
            _target.AnimationCircled = _source.AnimationCircled;
            _target.SoundLooped = _source.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (IvanIdle)value;
            e.WriteRef(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            // Casting to int fixes the stream width to that of an int, whatever underlying type
            // SoundType declares.
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (IvanIdle)value;
            // ReadRef is typed to IvanController, matching the header's declared type for
            // Controller.
            instance.Controller = e.ReadRef<Ivan.Players.IvanController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles IvanMove with the same seven-field layout as the other state serializers.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIvanMove : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new IvanMove();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // Clone only creates and returns the object; all copying, including the clone
            // registration, happens in CloneMembers.
            var _value = new Ivan.Players.IvanMove();
            CloneMembers(value, _value, e);
            return _value;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as Ivan.Players.IvanMove;
            var _target = target as Ivan.Players.IvanMove;
            if (_source == null) { 
                return; 
            }
            if (_target == null) {                 
                return; 
            }
            // If this call is skipped because the source cast failed, no mapping for the source is
            // added to the clone context.
            e.RegisterClone(source, _target);
            _target.Controller = e.CloneRef(_source.Controller);
            _target.TimeOffset = _source.TimeOffset;
            _target.Normalize = _source.Normalize;
            _target.SoundType = _source.SoundType;
            _target.AnimationName = _source.AnimationName;
            _target.AnimationCircled = _source.AnimationCircled;
            _target.SoundLooped = _source.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (IvanMove)value;
            e.WriteRef(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            // The write order here defines the binary layout that Deserialize reads back.
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (IvanMove)value;
            instance.Controller = e.ReadRef<Ivan.Players.IvanController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            // The int read here is the one Serialize wrote from SoundType, placed after the float
            // and the bool.
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles IvanWalk; like the others, its seven fields must stay in one order across header,
    /// clone, write and read.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIvanWalk : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new IvanWalk();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // The IvanWalk constructor runs before CloneMembers overwrites the seven copied
            // fields.
            var _value = new Ivan.Players.IvanWalk();
            CloneMembers(value, _value, e);
            return _value;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as Ivan.Players.IvanWalk;
            var _target = target as Ivan.Players.IvanWalk;
            if (_source == null) { 
                return; 
            }
            if (_target == null) {                 
                return; 
            }
            // RegisterClone receives the original object and the typed target, after both casts
            // have succeeded.
            e.RegisterClone(source, _target);
            _target.Controller = e.CloneRef(_source.Controller);
            _target.TimeOffset = _source.TimeOffset;
            _target.Normalize = _source.Normalize;
            _target.SoundType = _source.SoundType;
            _target.AnimationName = _source.AnimationName;
            _target.AnimationCircled = _source.AnimationCircled;
            _target.SoundLooped = _source.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (IvanWalk)value;
            // The controller is written as a reference first, before the six value fields.
            e.WriteRef(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize fills the object it is given rather than creating one, so the caller
            // supplies an IvanWalk instance.
            var instance = (IvanWalk)value;
            instance.Controller = e.ReadRef<Ivan.Players.IvanController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            // SoundLooped is the last field written, so it is read last here too.
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
