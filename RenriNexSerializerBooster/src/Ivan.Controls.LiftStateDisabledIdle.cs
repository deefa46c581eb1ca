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
    /// Serializer, cloner and instance factory for LiftStateDisabledIdle. It covers the same seven
    /// members, in the same order, as the LiftState serializer, so the two layouts share one shape.
    /// </summary>
    public class ExtensionSerializerIvanControlsLiftStateDisabledIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Returns an empty LiftStateDisabledIdle that Deserialize can fill, since Deserialize
            // only assigns members on an object it is given.
            return new LiftStateDisabledIdle();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The order of these entries (Controller, TimeOffset, Normalize, SoundType,
            // AnimationName, AnimationCircled, SoundLooped) is the order of the Write calls below
            // and of the reads in Deserialize.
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
            // Null in gives null out, and no object is created.
            if (value == null)
            {
                return null;
            }
            
            LiftStateDisabledIdle target = new LiftStateDisabledIdle();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LiftStateDisabledIdle src = source as LiftStateDisabledIdle;
            LiftStateDisabledIdle dst = target as LiftStateDisabledIdle;
            
            // If either object is null or is not a LiftStateDisabledIdle, nothing is registered or
            // copied.
            if (src == null)
            {
                return;
            }
            
            if (dst == null)
            {
                return;
            }
            
            // Registration comes before the CloneRef call on the next line, so the source-to-clone
            // pair is already known while Controller is cloned.
            e.RegisterClone(source, dst);
            // Only Controller is passed through CloneRef. The float, booleans, enum and string are
            // plain assignments.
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
            // A null value or one of another type throws here or at the first member access; no
            // type check is made.
            LiftStateDisabledIdle v = (LiftStateDisabledIdle)value;
            e.WriteRef<Ivan.Controls.LiftController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // SoundType is written as its Int32 underlying value. For example, a value of 3 is
            // written as 3, and Deserialize reads 3 and casts it back unchanged, whether or not a
            // named member exists for it.
            e.Write((Int32)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize mirrors Serialize step by step. Reading a Boolean where an Int32 was
            // written would misalign every value after it.
            LiftStateDisabledIdle v = (LiftStateDisabledIdle)value;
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
