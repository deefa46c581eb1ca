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
    /// Serializer, cloner and instance factory for LiftState. Of its seven members, Controller is
    /// an object reference and SoundType is an enum; the others are a float, booleans and a string.
    /// </summary>
    public class ExtensionSerializerIvanControlsLiftState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // This fresh, empty LiftState is the kind of object Deserialize expects to receive,
            // because that method only assigns members and never constructs one.
            return new LiftState();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The header lists Controller first and SoundLooped last, the same sequence Serialize
            // writes and Deserialize reads. Keep all three in step when members change.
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
            if (value == null)
            {
                return null;
            }
            
            // The clone is created here, and CloneMembers copies the members into it.
            LiftState target = new LiftState();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LiftState src = source as LiftState;
            LiftState dst = target as LiftState;
            
            // A source that is null or not a LiftState leaves the new target with its default
            // values.
            if (src == null)
            {
                return;
            }
            
            if (dst == null)
            {
                return;
            }
            
            // The pair is registered before CloneRef runs, so the mapping from this source to its
            // clone is already recorded while the controller is being cloned.
            e.RegisterClone(source, dst);
            // Controller is the only member that goes through CloneRef. The other six are assigned
            // directly; they are values or an immutable string.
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
            LiftState v = (LiftState)value;
            // Controller is written with WriteRef and read back with ReadRef, so the reference is
            // handled on both sides and not written as an ordinary value.
            e.WriteRef<Ivan.Controls.LiftController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum is stored as Int32. A C# cast does not check for named members, so an
            // underlying value of 7 is written as 7 and read back as 7 even if no SoundType member
            // has that value.
            e.Write((Int32)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The reads run in this order: reference, Single, Boolean, Int32, string, Boolean,
            // Boolean. Any mismatch with Serialize shifts every later value.
            LiftState v = (LiftState)value;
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
