/*
 * Supplies creation, a property header, cloning, and writing and reading for
 * Ivan.Gui.CatStateExtra. Its seven properties, their types and their order match the CatState
 * serializer exactly, from Controller first to SoundLooped last, so streams for the two types
 * share one field layout. SerializeHeader, Serialize and Deserialize must keep that order in step,
 * because a field moved in only one of them would shift every later read into the wrong member.
 * The Controller reference is cloned through CloneRef and written through WriteRef rather than
 * copied as a plain value.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Gui;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanGuiCatStateExtra : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Ivan.Gui.CatStateExtra();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Gui.CatController", typeof(CatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var target = new global::Ivan.Gui.CatStateExtra();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as global::Ivan.Gui.CatStateExtra;
            var tgt = target as global::Ivan.Gui.CatStateExtra;

            if (src == null) return;
            if (tgt == null) return;

            // The source-to-target pair is recorded before Controller is passed to CloneRef, so
            // the pairing already exists while nested references are cloned.
            e.RegisterClone(source, tgt);

            tgt.Controller = e.CloneRef<CatController>(src.Controller);
            tgt.TimeOffset = (float)src.TimeOffset;
            tgt.Normalize = (bool)src.Normalize;
            tgt.SoundType = (SoundType)src.SoundType;
            tgt.AnimationName = (string)src.AnimationName;
            tgt.AnimationCircled = (bool)src.AnimationCircled;
            tgt.SoundLooped = (bool)src.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws on an object of another type, and a null value gets past the
            // cast but fails at the first member access.
            var tval = (global::Ivan.Gui.CatStateExtra)value;

            e.WriteRef(tval.Controller);
            e.Write(tval.TimeOffset);
            e.Write(tval.Normalize);
            e.Write((Int32)tval.SoundType);
            e.Write(tval.AnimationName);
            e.Write(tval.AnimationCircled);
            e.Write(tval.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var tval = (global::Ivan.Gui.CatStateExtra)value;

            tval.Controller = e.ReadRef<global::Ivan.Gui.CatController>();
            tval.TimeOffset = e.Read<float>();
            tval.Normalize = e.Read<bool>();
            // Reads the integer that Serialize wrote through its (Int32) cast and turns it back
            // into the enum.
            tval.SoundType = (SoundType)e.Read<Int32>();
            tval.AnimationName = e.ReadString();
            tval.AnimationCircled = e.Read<bool>();
            tval.SoundLooped = e.Read<bool>();
        }
    }
}
