/*
 * Creates, clones, writes and reads BridgeStateLower objects for the RenriNex serialization engine
 * through its extension interfaces. Serialize and Deserialize handle the seven members in one
 * fixed order, matching the list in SerializeHeader, so adding or moving a member means changing
 * all three together. Clone makes a fresh object and hands it to CloneMembers, which sends
 * Controller through the clone context and copies the rest as values.
 */
using System;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsBridgeStateLower : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BridgeStateLower();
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
            // A null source gives a null result without making a new object.
            if (value == null) return null;
            var p = new Ivan.Controls.BridgeStateLower();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Ivan.Controls.BridgeStateLower;
            var x = target as Ivan.Controls.BridgeStateLower;
            if (p == null) return;
            if (x == null) return;
            // Records the source-to-clone pairing before any member is copied, so it is already in
            // the context when Controller goes through CloneRef.
            e.RegisterClone(source, x);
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
            // Direct cast: a value of another type throws InvalidCastException, and null passes
            // the cast but fails on the first member read.
            var p = (Ivan.Controls.BridgeStateLower)value;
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
            var p = (Ivan.Controls.BridgeStateLower)value;
            p.Controller = e.ReadRef<Ivan.Controls.BridgeController>();
            p.TimeOffset = e.Read<float>();
            p.Normalize = e.Read<bool>();
            // The enum cast does no range check, so an int with no named SoundType member is kept
            // as read.
            p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            p.AnimationName = e.ReadString();
            p.AnimationCircled = e.Read<bool>();
            p.SoundLooped = e.Read<bool>();
        }
    }
}
