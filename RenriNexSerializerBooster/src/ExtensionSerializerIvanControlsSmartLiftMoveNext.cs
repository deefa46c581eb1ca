/*
 * Lets the engine serializer create, clone, write and read SmartLiftMoveNext objects, and the only
 * member it handles is Controller, a SmartLiftMoveController reference. SerializeHeader declares
 * it, Serialize writes it with WriteRef, and Deserialize reads it with ReadRef in the same slot.
 * Clone makes an empty instance and delegates the member copy to CloneMembers.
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
    public class ExtensionSerializerIvanControlsSmartLiftMoveNext : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Gives a default SmartLiftMoveNext. This method takes no input, and Deserialize works on
        /// an object it is handed rather than creating one.
        /// </summary>
        public object Instanciate()
        {
            return new SmartLiftMoveNext();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // Null in, null out, and no instance is created.
            if (value == null)
                return null;

            SmartLiftMoveNext target = new SmartLiftMoveNext();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftMoveNext src = source as SmartLiftMoveNext;
            SmartLiftMoveNext dst = target as SmartLiftMoveNext;

            // Either argument of another type turns null under as, so the method returns without
            // registering or copying anything.
            if (src == null)
                return;

            if (dst == null)
                return;

            // Registration comes before the reference copy, so the source-to-copy mapping is
            // already recorded when CloneRef runs.
            e.RegisterClone(source, dst);

            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // Unlike CloneMembers, this uses a cast that throws on a wrong type instead of
            // returning.
            SmartLiftMoveNext component = (SmartLiftMoveNext)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftMoveNext component = (SmartLiftMoveNext)value;
            // This read pairs one-to-one with the WriteRef in Serialize, so the two must change
            // together.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
