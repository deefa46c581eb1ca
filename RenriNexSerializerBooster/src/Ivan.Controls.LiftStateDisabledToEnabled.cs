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
    /// Serializer, cloner and instance factory for LiftStateDisabledToEnabled. It uses the same
    /// seven-member layout as the other lift state serializers, with Controller first and
    /// SoundLooped last.
    /// </summary>
    public class ExtensionSerializerIvanControlsLiftStateDisabledToEnabled : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Deserialize assigns members on a given object and creates none, so this empty
            // LiftStateDisabledToEnabled can be the object it fills.
            return new LiftStateDisabledToEnabled();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // These entries are in step with the write sequence in Serialize and the read sequence
            // in Deserialize. Reordering any one of the three breaks the match.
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
            // A null input returns null immediately.
            if (value == null)
            {
                return null;
            }
            
            // A new target is built, and CloneMembers copies the members into it.
            LiftStateDisabledToEnabled target = new LiftStateDisabledToEnabled();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LiftStateDisabledToEnabled src = source as LiftStateDisabledToEnabled;
            LiftStateDisabledToEnabled dst = target as LiftStateDisabledToEnabled;
            
            // A source or target that is null or of another type ends the copy quietly, and the
            // freshly created target stays at its defaults.
            if (src == null)
            {
                return;
            }
            
            if (dst == null)
            {
                return;
            }
            
            // The source and its clone are registered before any member is set, including before
            // Controller is cloned through CloneRef.
            e.RegisterClone(source, dst);
            // Controller goes through CloneRef, not a direct assignment. The remaining six members
            // are values or an immutable string and are assigned as they are.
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
            // The cast is unchecked by any type test, so a value of another type throws
            // InvalidCastException, and a null value fails on its first member access.
            LiftStateDisabledToEnabled v = (LiftStateDisabledToEnabled)value;
            // WriteRef is used here, and ReadRef in Deserialize, so Controller takes the reference
            // path on both sides.
            e.WriteRef<Ivan.Controls.LiftController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum goes out as Int32 and comes back through a cast from Int32. The cast keeps
            // any number unchanged, even one with no named member.
            e.Write((Int32)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The reads follow Serialize exactly: reference, Single, Boolean, Int32, string,
            // Boolean, Boolean. Changing one line without its partner shifts all later fields.
            LiftStateDisabledToEnabled v = (LiftStateDisabledToEnabled)value;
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
