/*
 * Four serializer classes each handle one type from the static-enemy-with-gun behavior: three
 * options types and the get-ready state. They create empty instances, declare a property header,
 * make member-by-member clones, and write or read the same members in a fixed order.
 * Reference-typed members go through the ref-aware calls on the clone context, writer and reader.
 * Numbers, booleans and strings are copied or written directly. In each class the header,
 * Serialize and Deserialize list the members in the same sequence, and that order must match,
 * because Deserialize reads positionally, with no names or tags between values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Microsoft.Xna.Framework;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles StaticEnemyWithGunBehaviorInternalOptions: nine object references (one VisualObject,
    /// two Skeletons, six Dummy sound sources) followed by six float settings.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new default instance with no members filled in. Deserialize fills an object
        /// passed to it instead of creating one, so a caller can pair this method with it.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, the full type name as a string, and the runtime
            // Type. The entries follow the order Serialize writes, so a new member has to go in
            // the same spot here, in Serialize, in Deserialize and in CloneMembers.
            e.AddProperty("Ammo", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Gun", "RenriNex.Objects.Models.Entities.Skeleton", typeof (RenriNex.Objects.Models.Entities.Skeleton), null);
            e.AddProperty("Skeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof (RenriNex.Objects.Models.Entities.Skeleton), null);
            e.AddProperty("SoundSourceAttack", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceFire", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceGunFire", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceDefeat", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceGetReady", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceGetReady1", "RenriNex.Objects.Models.Entities.Dummy", typeof (RenriNex.Objects.Models.Entities.Dummy), null);
            // The six radius and duration members are declared as System.Single, which matches the
            // float reads in Deserialize.
            e.AddProperty("DamageRecieverRadius", "System.Single", typeof ( Single ), null);
            e.AddProperty("AttackRadius", "System.Single", typeof ( Single ), null);
            e.AddProperty("MeleeSensorRadius", "System.Single", typeof ( Single ), null);
            e.AddProperty("RangedSensorRadius", "System.Single", typeof ( Single ), null);
            e.AddProperty("DefeatFadeDuration", "System.Single", typeof ( Single ), null);
            e.AddProperty("DefeatZOffset", "System.Single", typeof ( Single ), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, so no empty instance is made for a missing value.
            if (value == null) { return null; }

            // The copy is always built with the parameterless constructor. Constructor-set state
            // that CloneMembers does not overwrite keeps its default rather than the source's
            // value.
            var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var t_source = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions;
            var t_target = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions;

            // The as-casts turn a wrong-typed or null source or target into null, and the method
            // then returns without copying or registering anything. Mismatched input leaves the
            // target unchanged and raises no exception.
            if (t_source == null) { return; }
            if (t_target == null) { return; }
            // The source-to-target pair is handed to e before any CloneRef call below. The pairing
            // is therefore already recorded while the referenced objects are being cloned.
            e.RegisterClone(source, t_target);
            // Object references are not assigned directly. They pass through e.CloneRef with the
            // member's declared type, so the cloning context decides what the clone points at.
            t_target.Ammo = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t_source.Ammo);
            t_target.Gun = e.CloneRef<RenriNex.Objects.Models.Entities.Skeleton>(t_source.Gun);
            t_target.Skeleton = e.CloneRef<RenriNex.Objects.Models.Entities.Skeleton>(t_source.Skeleton);
            t_target.SoundSourceAttack = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceAttack);
            t_target.SoundSourceFire = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceFire);
            t_target.SoundSourceGunFire = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceGunFire);
            t_target.SoundSourceDefeat = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceDefeat);
            t_target.SoundSourceGetReady = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceGetReady);
            t_target.SoundSourceGetReady1 = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(t_source.SoundSourceGetReady1);
            // The floats are value types, so plain assignment gives the target its own copy. Later
            // changes to the source do not reach it.
            t_target.DamageRecieverRadius = t_source.DamageRecieverRadius;
            t_target.AttackRadius = t_source.AttackRadius;
            t_target.MeleeSensorRadius = t_source.MeleeSensorRadius;
            t_target.RangedSensorRadius = t_source.RangedSensorRadius;
            t_target.DefeatFadeDuration = t_source.DefeatFadeDuration;
            t_target.DefeatZOffset = t_source.DefeatZOffset;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast, unlike the as-casts in CloneMembers: a wrong type throws
            // InvalidCastException, and a null value passes the cast but throws on the first
            // member access.
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions)value;
            // References are written with WriteRef and their declared type. Plain values use
            // Write, so the two kinds stay distinct in the stream.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Ammo);
            e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(p.Gun);
            e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(p.Skeleton);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceAttack);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceFire);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceGunFire);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceDefeat);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceGetReady);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceGetReady1);
            // The six floats follow the references in the order the header lists them. Reordering
            // any of these calls shifts every later value for an existing stream.
            e.Write(p.DamageRecieverRadius);
            e.Write(p.AttackRadius);
            e.Write(p.MeleeSensorRadius);
            e.Write(p.RangedSensorRadius);
            e.Write(p.DefeatFadeDuration);
            e.Write(p.DefeatZOffset);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions)value;
             // Reads mirror Serialize one for one. The reference reads come first and in the same
             // sequence, so each ReadRef returns the value written for that member.
             p.Ammo = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
             p.Gun = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
             p.Skeleton = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
             p.SoundSourceAttack = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             p.SoundSourceFire = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             p.SoundSourceGunFire = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             p.SoundSourceDefeat = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             p.SoundSourceGetReady = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             p.SoundSourceGetReady1 = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
             // Each float read takes the next written value. Reading DamageRecieverRadius after
             // AttackRadius, for example, would swap the two settings silently instead of failing.
             p.DamageRecieverRadius = e.Read<float>();
             p.AttackRadius = e.Read<float>();
             p.MeleeSensorRadius = e.Read<float>();
             p.RangedSensorRadius = e.Read<float>();
             p.DefeatFadeDuration = e.Read<float>();
             p.DefeatZOffset = e.Read<float>();
        }
    }
    /// <summary>
    /// Handles StaticEnemyWithGunGunOptions, which has a single string member.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunGunOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // One header entry, matching the one Write call in Serialize and the one ReadString
            // call in Deserialize.
            e.AddProperty("AnimationFire", "System.String", typeof ( String ), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }

            var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var t_source = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions;
            var t_target = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions;

            if (t_source == null) { return; }
            if (t_target == null) { return; }
            e.RegisterClone(source, t_target);
            // Strings are immutable in .NET, so sharing the same string instance between source
            // and clone cannot let one change the other.
            t_target.AnimationFire = t_source.AnimationFire;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions)value;
            // The string is written with the same Write call used for values, not WriteRef. It is
            // stored as data rather than as a tracked object reference.
            e.Write(p.AnimationFire);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunGunOptions)value; 
            // ReadString is the counterpart of the string Write in Serialize, and the two must
            // stay paired for the stream to line up.
            p.AnimationFire = e.ReadString();
        }
    }
    /// <summary>
    /// Handles StaticEnemyWithGunSkeletonOptions: six string members, each with its own header
    /// entry, copy, write and read.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunSkeletonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The six animation names are declared in a fixed order. Serialize, Deserialize and
            // CloneMembers below follow that same order.
            e.AddProperty("AnimationFire", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationIdle", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationReady", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationAttack", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationDefeat", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationGetReady", "System.String", typeof ( String ), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }

            var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var t_source = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions;
            var t_target = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions;

            if (t_source == null) { return; }
            if (t_target == null) { return; }
            e.RegisterClone(source, t_target);
            // All six strings are shared with the source, for the same immutability reason as in
            // the gun options class.
            t_target.AnimationFire = t_source.AnimationFire;
            t_target.AnimationIdle = t_source.AnimationIdle;
            t_target.AnimationReady = t_source.AnimationReady;
            t_target.AnimationAttack = t_source.AnimationAttack;
            t_target.AnimationDefeat = t_source.AnimationDefeat;
            t_target.AnimationGetReady = t_source.AnimationGetReady;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions)value;
            // The strings are written back to back with no per-field marker. The reader relies
            // only on position to tell AnimationIdle from AnimationReady, and so on.
            e.Write(p.AnimationFire);
            e.Write(p.AnimationIdle);
            e.Write(p.AnimationReady);
            e.Write(p.AnimationAttack);
            e.Write(p.AnimationDefeat);
            e.Write(p.AnimationGetReady);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunSkeletonOptions)value; 
            // Six ReadString calls in the written order. Adding a member in the middle without
            // changing both methods would misassign every later name when reading an existing
            // stream.
            p.AnimationFire = e.ReadString();
            p.AnimationIdle = e.ReadString();
            p.AnimationReady = e.ReadString();
            p.AnimationAttack = e.ReadString();
            p.AnimationDefeat = e.ReadString();
            p.AnimationGetReady = e.ReadString();
        }
    }
    /// <summary>
    /// Handles StaticEnemyWithGunStateGetReady. Its members are reached through two base types:
    /// AnimationState typed on StaticEnemyWithGunController, and AnimationStateBase.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateGetReady : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Controller is the only reference member, and it is listed first, ahead of the
            // timing, sound and animation settings.
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController", typeof ( StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof ( Single ), null);
            e.AddProperty("Normalize", "System.Boolean", typeof ( Boolean ), null);
            // SoundType is declared with its enum type here, even though Serialize and Deserialize
            // move it as an int.
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof ( RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof ( String ), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof ( Boolean ), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof ( Boolean ), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }

            var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var t_source = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady;
            var t_target = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady;

            if (t_source == null) { return; }
            if (t_target == null) { return; }
            // After registration, each member is copied through a cast to the base type that
            // declares it. The cast makes C# pick that base type's member even if a derived type
            // hides one of the same name. Controller goes through CloneRef, and the rest are
            // assigned directly.
            e.RegisterClone(source, t_target);
            ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_target).Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>(((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_source).Controller);
            ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_target).TimeOffset = ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_source).TimeOffset;
            ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_target).Normalize = ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_source).Normalize;
            ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_target).SoundType = ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)t_source).SoundType;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_target).AnimationName = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_source).AnimationName;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_target).AnimationCircled = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_source).AnimationCircled;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_target).SoundLooped = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)t_source).SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady)value;
            // Controller is written as a typed reference with WriteRef, like the object members of
            // the internal options class.
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>(((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).Controller);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).TimeOffset);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).Normalize);
            // The enum is written as its underlying int value, and Deserialize casts the int read
            // back to SoundType. Stored data therefore depends on the numeric values: if a member
            // that is 2 were renumbered to 3, old streams would load it as whatever member now has
            // 2.
            e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).SoundType);
            // The three AnimationStateBase members come after the four AnimationState members,
            // both here and in the header and Deserialize.
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).AnimationName);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).AnimationCircled);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // A direct cast, as in Serialize. The reads that follow restore Controller,
            // TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled and SoundLooped in
            // the exact order they were written, with SoundType read as an int and cast to the
            // enum.
            var p = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateGetReady)value;
             ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
             ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).TimeOffset = e.Read<float>();
             ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).Normalize = e.Read<bool>();
             ((RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>)p).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
             ((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).AnimationName = e.ReadString();
             ((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).AnimationCircled = e.Read<bool>();
             ((RenriNex.Objects.Behaviors.States.AnimationStateBase)p).SoundLooped = e.Read<bool>();
        }
    }
}
