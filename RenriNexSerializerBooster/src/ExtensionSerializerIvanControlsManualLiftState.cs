/*
 * Lets the engine serializer create, clone, write and read ManualLiftState objects through one
 * member, a reference to a SmartLiftMoveController held in Controller. The header announces that
 * member, and Serialize and Deserialize move it as one reference in matching order. Clone pairs a
 * new instance with CloneMembers, which registers the copy before cloning the reference.
 */
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Helpers;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Content.Serialization;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex;
using RenriNex.Objects.Behaviors.States;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsManualLiftState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ManualLiftState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Lists Controller with its type name string and its Type object. The final argument
            // is null, and this entry should describe exactly what Serialize writes.
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null input gives null back, without calling CloneMembers.
            if (value == null)
                return null;

            ManualLiftState target = new ManualLiftState();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ManualLiftState src = source as ManualLiftState;
            ManualLiftState dst = target as ManualLiftState;

            // Mismatched types fall out here as null from the as-casts, and nothing is copied.
            if (src == null)
                return;

            if (dst == null)
                return;

            // The copy is registered before Controller is cloned, so the pair is known to the
            // context during CloneRef.
            e.RegisterClone(source, dst);

            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // The cast throws on a foreign type. A null value gets past it and fails on the
            // Controller access.
            ManualLiftState component = (ManualLiftState)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            // One reference is read, mirroring the single reference written by Serialize.
            ManualLiftState component = (ManualLiftState)value;
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
