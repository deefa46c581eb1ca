/*
 * Lets the engine serializer create, clone, write and read SmartLiftState objects, and the only
 * member it handles is a SmartLiftMoveController reference in Controller. The header declares it,
 * Serialize writes it by reference, and Deserialize restores it from the same slot. Clone creates
 * a default object and hands it to CloneMembers, which registers the copy and clones the
 * reference.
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
    public class ExtensionSerializerIvanControlsSmartLiftState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SmartLiftState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Controller is the only declared property. Any member added to Serialize needs an
            // entry here too, in the same order.
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null value is passed through as null.
            if (value == null)
                return null;

            SmartLiftState target = new SmartLiftState();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftState src = source as SmartLiftState;
            SmartLiftState dst = target as SmartLiftState;

            // The as-cast turns a foreign or null argument into null, so cloning quietly skips it.
            if (src == null)
                return;

            if (dst == null)
                return;

            // The copy is registered before Controller is cloned, so the context already maps
            // source to dst during CloneRef.
            e.RegisterClone(source, dst);

            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // This cast throws on a wrong type. A null value reaches the member access and fails
            // there.
            SmartLiftState component = (SmartLiftState)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftState component = (SmartLiftState)value;
            // Reads the single reference that Serialize writes. A second member would need a
            // second read placed in the same order.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
