/****************************************************************
This code was generated automatically by Branonia's StaticSerializer2
compiler. Any manual changes here could be overwritten!
****************************************************************/

using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer, cloner and instance factory for LiftStateEnabledToDisabled. It handles the same
    /// seven members, in the same order, as the LiftState serializer.
    /// </summary>
    public class ExtensionSerializerIvanControlsLiftStateEnabledToDisabled : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Deserialize never constructs an object; it only assigns members. This empty
            // LiftStateEnabledToDisabled gives it an object to fill.
            return new LiftStateEnabledToDisabled();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Controller is listed first, then TimeOffset through SoundLooped. Serialize writes
            // and Deserialize reads in this same order, so a change here needs the same change in
            // both.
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
            // A null value is cloned as null, with no allocation.
            if (value == null)
            {
                return null;
            }
            
            // The clone starts as a fresh instance, and CloneMembers then fills it from the
            // source.
            LiftStateEnabledToDisabled target = new LiftStateEnabledToDisabled();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LiftStateEnabledToDisabled src = source as LiftStateEnabledToDisabled;
            LiftStateEnabledToDisabled dst = target as LiftStateEnabledToDisabled;
            
            // If either object is missing or of another type, the method returns before
            // registering or copying anything.
            if (src == null)
            {
                return;
            }
            
            if (dst == null)
            {
                return;
            }
            
            // The pair is registered ahead of CloneRef, so the mapping from this source to its
            // clone exists while Controller is being cloned.
            e.RegisterClone(source, dst);
            // Controller alone is cloned through CloneRef. TimeOffset, Normalize, SoundType,
            // AnimationName, AnimationCircled and SoundLooped are assigned as they are.
            dst.Controller = e.CloneRef<Ivan.Controls.LiftController>(src.Controller);
            dst.TimeOffset = src.TimeOffset;
            dst.Normalize = src.Normalize;
            dst.SoundType = src.SoundType;
            dst.AnimationName = src.AnimationName;
            dst.AnimationCircled = src.AnimationCircled;
            dst.SoundLooped = src.SoundLooped;
        }
        
        public void Serialize(object value, SerializeWriter e)
        {
            // A wrongly typed value throws InvalidCastException here, and a null one throws
            // NullReferenceException when its first member is read.
            LiftStateEnabledToDisabled v = (LiftStateEnabledToDisabled)value;
            e.WriteRef<Ivan.Controls.LiftController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum is written as its Int32 value. If SoundType holds 5, then 5 is written, and
            // Deserialize reads 5 and casts it back unchanged, whether or not a named member has
            // that value.
            e.Write((Int32)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The read order must match Serialize line for line. A single mismatch, such as
            // reading a string where a Boolean was written, corrupts every member after it.
            LiftStateEnabledToDisabled v = (LiftStateEnabledToDisabled)value;
            v.Controller = e.ReadRef<Ivan.Controls.LiftController>();
            v.TimeOffset = e.Read<Single>();
            v.Normalize = e.Read<Boolean>();
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<Boolean>();
            v.SoundLooped = e.Read<Boolean>();
        }
    }
}
