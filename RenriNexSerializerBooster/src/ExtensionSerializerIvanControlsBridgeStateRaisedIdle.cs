/*
 * Handles BridgeStateRaisedIdle objects for the RenriNex serialization engine: making an empty
 * instance, describing its members, cloning, and writing and reading it. All four methods that
 * touch members cover the same seven in the same order, with Controller first as a reference and
 * SoundType carried as an int in the stream. A change to the members needs the same change in
 * SerializeHeader, CloneMembers, Serialize and Deserialize.
 */
using System;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsBridgeStateRaisedIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BridgeStateRaisedIdle();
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
            // Null in gives null out; any other value gets a new object, which CloneMembers fills
            // only when value is a BridgeStateRaisedIdle.
            if (value == null) return null;
            var p = new Ivan.Controls.BridgeStateRaisedIdle();
            CloneMembers(value, p, e);
            return p;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Ivan.Controls.BridgeStateRaisedIdle;
            var x = target as Ivan.Controls.BridgeStateRaisedIdle;
            if (p == null) return;
            if (x == null) return;
            // Registering comes before copying members, so the pairing is already known when
            // Controller is cloned.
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
            // A null value passes this cast and then throws on p.Controller; another type throws
            // InvalidCastException.
            var p = (Ivan.Controls.BridgeStateRaisedIdle)value;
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
            var p = (Ivan.Controls.BridgeStateRaisedIdle)value;
            p.Controller = e.ReadRef<Ivan.Controls.BridgeController>();
            p.TimeOffset = e.Read<float>();
            p.Normalize = e.Read<bool>();
            p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            // Read with ReadString to match the Write of AnimationName, followed by the two bool
            // reads matching AnimationCircled and SoundLooped.
            p.AnimationName = e.ReadString();
            p.AnimationCircled = e.Read<bool>();
            p.SoundLooped = e.Read<bool>();
        }
    }
}
