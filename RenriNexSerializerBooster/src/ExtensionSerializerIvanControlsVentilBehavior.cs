/*
 * Lets the engine serializer create, clone, write and read VentilBehavior objects across four
 * members: three booleans, PlayersMovement, AnimationControllerEnabled and Loaded, plus the
 * AnimatorOptions reference to a VentilAnimatorOptions. The header lists them in the same order
 * that Serialize writes and Deserialize reads them: bool, reference, bool, bool. Clone creates a
 * default object, and CloneMembers copies the booleans by value while routing AnimatorOptions
 * through the clone context.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Helpers;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Content.Serialization;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex;
using Ivan;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Returns a default VentilBehavior with none of the four members set from any source.
            return new VentilBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Header order is PlayersMovement, AnimatorOptions, AnimationControllerEnabled,
            // Loaded. Serialize and Deserialize follow it step for step, so moving one entry means
            // moving it in all three places.
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnimatorOptions", "Ivan.Controls.VentilAnimatorOptions", typeof(Ivan.Controls.VentilAnimatorOptions), null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null value returns null, and no VentilBehavior is created.
            if (value == null)
                return null;

            VentilBehavior target = new VentilBehavior();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            VentilBehavior src = source as VentilBehavior;
            VentilBehavior dst = target as VentilBehavior;

            // The as-casts make a null or foreign source or target a silent no-op.
            if (src == null)
                return;

            if (dst == null)
                return;

            // The copy is registered before AnimatorOptions is cloned, so the pair is known while
            // CloneRef runs.
            e.RegisterClone(source, dst);

            // The booleans are value types, so plain assignment gives the copy its own values.
            dst.PlayersMovement = src.PlayersMovement;
            // AnimatorOptions is the only reference member, so it alone goes through CloneRef
            // instead of being assigned from src.
            dst.AnimatorOptions = e.CloneRef<Ivan.Controls.VentilAnimatorOptions>(src.AnimatorOptions);
            dst.AnimationControllerEnabled = src.AnimationControllerEnabled;
            dst.Loaded = src.Loaded;
        }


        public void Serialize(object value, SerializeWriter e)
        {

            VentilBehavior component = (VentilBehavior)value;
            // Writes follow header order. For example, PlayersMovement true,
            // AnimationControllerEnabled true and Loaded false write true, then the options
            // reference, then true, then false.
            e.Write(component.PlayersMovement);
            e.WriteRef<Ivan.Controls.VentilAnimatorOptions>(component.AnimatorOptions);
            e.Write(component.AnimationControllerEnabled);
            e.Write(component.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            VentilBehavior component = (VentilBehavior)value;
            // Each read takes the next value in sequence. The first bool lands in PlayersMovement
            // only because Serialize wrote it first, and swapping two reads would put values in
            // the wrong members.
            component.PlayersMovement = e.Read<bool>();
            component.AnimatorOptions = e.ReadRef<Ivan.Controls.VentilAnimatorOptions>();
            component.AnimationControllerEnabled = e.Read<bool>();
            component.Loaded = e.Read<bool>();
        }
    }
}
