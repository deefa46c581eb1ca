/*
 * Creates, describes, clones, writes and reads Ivan.Gui.CatState, which holds a CatController
 * reference, a float time offset, an enum sound type, an animation name and three flags. The value
 * fields are copied or written directly, while Controller takes the reference path: CloneRef when
 * cloning, and WriteRef and ReadRef on the stream. SerializeHeader, Serialize and Deserialize list
 * the seven members in the same order, and the reader depends on that order to put each value in
 * the right field. Clone creates the target and leaves filling it to CloneMembers.
 */
using System;
using global::Ivan.Gui;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanGuiCatState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Ivan.Gui.CatState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Gui.CatController", typeof(CatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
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

            var target = new global::Ivan.Gui.CatState();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Uses as-casts, so if the source or target is of another type the method returns
        /// silently, with nothing copied or registered.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as global::Ivan.Gui.CatState;
            var tgt = target as global::Ivan.Gui.CatState;

            if (src == null) return;
            if (tgt == null) return;

            e.RegisterClone(source, tgt);

            tgt.Controller = e.CloneRef<CatController>(src.Controller);
            tgt.TimeOffset = (float)src.TimeOffset;
            tgt.Normalize = (bool)src.Normalize;
            tgt.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)src.SoundType;
            tgt.AnimationName = (string)src.AnimationName;
            tgt.AnimationCircled = (bool)src.AnimationCircled;
            tgt.SoundLooped = (bool)src.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var tval = (global::Ivan.Gui.CatState)value;

            e.WriteRef(tval.Controller);
            e.Write(tval.TimeOffset);
            e.Write(tval.Normalize);
            // The enum is written as its Int32 value. For example, a SoundType whose value is 2 is
            // written as the integer 2, and Deserialize reads an Int32 and casts it back. That
            // cast does not check that the number names a defined member.
            e.Write((Int32)tval.SoundType);
            e.Write(tval.AnimationName);
            e.Write(tval.AnimationCircled);
            e.Write(tval.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var tval = (global::Ivan.Gui.CatState)value;

            tval.Controller = e.ReadRef<global::Ivan.Gui.CatController>();
            tval.TimeOffset = e.Read<float>();
            tval.Normalize = e.Read<bool>();
            tval.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
            tval.AnimationName = e.ReadString();
            tval.AnimationCircled = e.Read<bool>();
            tval.SoundLooped = e.Read<bool>();
        }
    }
}
