/*
 * Creates, clones, writes and reads CasketState objects for the RenriNex serialization engine. It
 * follows the same seven-member layout as the bridge state serializers, but its Controller is a
 * CasketController, so the header, CloneRef, WriteRef and ReadRef calls all name that type.
 * Serialize and Deserialize must keep their member order identical.
 */
using System;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsCasketState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new CasketState();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Names the same Controller type that is given to WriteRef and ReadRef below.
            e.AddProperty("Controller", "Ivan.Controls.CasketController", typeof(Ivan.Controls.CasketController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var p = new Ivan.Controls.CasketState();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Ivan.Controls.CasketState;
            // Both casts use as, so a wrong type yields null and the checks below end the method
            // instead of throwing.
            var x = target as Ivan.Controls.CasketState;
            if (p == null) return;
            if (x == null) return;
            e.RegisterClone(source, x);
            // Plain value members are copied straight across; only this reference goes through
            // CloneRef.
            x.Controller = e.CloneRef<Ivan.Controls.CasketController>(p.Controller);
            x.TimeOffset = p.TimeOffset;
            x.Normalize = p.Normalize;
            x.SoundType = p.SoundType;
            x.AnimationName = p.AnimationName;
            x.AnimationCircled = p.AnimationCircled;
            x.SoundLooped = p.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (Ivan.Controls.CasketState)value;
            e.WriteRef<Ivan.Controls.CasketController>(p.Controller);
            e.Write(p.TimeOffset);
            e.Write(p.Normalize);
            // The enum is written as its int value; Deserialize casts the read int back without
            // checking it names a member.
            e.Write((int)p.SoundType);
            e.Write(p.AnimationName);
            e.Write(p.AnimationCircled);
            e.Write(p.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (Ivan.Controls.CasketState)value;
            p.Controller = e.ReadRef<Ivan.Controls.CasketController>();
            p.TimeOffset = e.Read<float>();
            p.Normalize = e.Read<bool>();
            p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            // ReadString pairs with the Write of AnimationName; keep this between the SoundType
            // int and the two closing bools.
            p.AnimationName = e.ReadString();
            p.AnimationCircled = e.Read<bool>();
            p.SoundLooped = e.Read<bool>();
        }
    }
}
