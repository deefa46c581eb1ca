/*
 * Supplies the RenriNex serialization engine with creation, cloning, writing and reading of
 * BridgeStateRaise objects. SerializeHeader names seven members with their types, and Serialize
 * and Deserialize move those members through the stream in that same sequence. Clone creates a new
 * instance and delegates to CloneMembers, where only Controller passes through the clone context;
 * the other members are assigned directly.
 */
using System;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsBridgeStateRaise : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BridgeStateRaise();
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
            // The object is built here and CloneMembers fills it, so CloneMembers can also copy
            // into a target made elsewhere.
            var p = new Ivan.Controls.BridgeStateRaise();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Ivan.Controls.BridgeStateRaise;
            var x = target as Ivan.Controls.BridgeStateRaise;
            if (p == null) return;
            if (x == null) return;
            e.RegisterClone(source, x);
            // Controller is not copied as a plain reference but resolved through CloneRef after
            // the pairing above is registered.
            x.Controller = e.CloneRef<Ivan.Controls.BridgeController>(p.Controller);
            x.TimeOffset = p.TimeOffset;
            x.Normalize = p.Normalize;
            x.SoundType = p.SoundType;
            x.AnimationName = p.AnimationName;
            x.AnimationCircled = p.AnimationCircled;
            x.SoundLooped = p.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (Ivan.Controls.BridgeStateRaise)value;
            // Controller is written with WriteRef rather than Write, and read back with ReadRef,
            // so the two calls must stay paired.
            e.WriteRef<Ivan.Controls.BridgeController>(p.Controller);
            e.Write(p.TimeOffset);
            e.Write(p.Normalize);
            e.Write((int)p.SoundType);
            e.Write(p.AnimationName);
            e.Write(p.AnimationCircled);
            e.Write(p.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Fills the object it is given in place and returns nothing; a null or wrong-typed
            // value fails at this cast or the next line.
            var p = (Ivan.Controls.BridgeStateRaise)value;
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
