/*
 * Lets the RenriNex serialization engine make, copy, save and load BridgeStateLoweredIdle objects.
 * Its members are a controller reference plus six plain values: a float offset, three flags, a
 * sound kind and an animation name. The write and read methods walk them in the same order as the
 * header list, and that order must stay identical in both. Cloning first builds an empty object,
 * then fills it member by member.
 */
using System;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsBridgeStateLoweredIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Returns a blank object with default values; Deserialize fills an existing object in
            // place and creates none itself.
            return new BridgeStateLoweredIdle();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.BridgeController", typeof(Ivan.Controls.BridgeController), null);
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
            var p = new Ivan.Controls.BridgeStateLoweredIdle();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Ivan.Controls.BridgeStateLoweredIdle;
            var x = target as Ivan.Controls.BridgeStateLoweredIdle;
            // Either argument being null or of another type makes the method return quietly,
            // leaving the target untouched.
            if (p == null) return;
            if (x == null) return;
            e.RegisterClone(source, x);
            x.Controller = e.CloneRef<Ivan.Controls.BridgeController>(p.Controller);
            x.TimeOffset = p.TimeOffset;
            x.Normalize = p.Normalize;
            x.SoundType = p.SoundType;
            // The clone shares the same AnimationName string; since strings are immutable, neither
            // object can change it for the other.
            x.AnimationName = p.AnimationName;
            x.AnimationCircled = p.AnimationCircled;
            x.SoundLooped = p.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (Ivan.Controls.BridgeStateLoweredIdle)value;
            e.WriteRef<Ivan.Controls.BridgeController>(p.Controller);
            e.Write(p.TimeOffset);
            e.Write(p.Normalize);
            // SoundType goes into the stream as an int, and Deserialize reads an int and casts it
            // back.
            e.Write((int)p.SoundType);
            e.Write(p.AnimationName);
            e.Write(p.AnimationCircled);
            e.Write(p.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (Ivan.Controls.BridgeStateLoweredIdle)value;
            p.Controller = e.ReadRef<Ivan.Controls.BridgeController>();
            p.TimeOffset = e.Read<float>();
            p.Normalize = e.Read<bool>();
            p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            p.AnimationName = e.ReadString();
            p.AnimationCircled = e.Read<bool>();
            p.SoundLooped = e.Read<bool>();
        }
    }
}
