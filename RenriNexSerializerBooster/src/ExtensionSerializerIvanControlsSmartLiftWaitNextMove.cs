/*
 * Lets the engine serializer create, clone, write and read SmartLiftWaitNextMove objects, and
 * Controller, a SmartLiftMoveController reference, is the only member it handles. The header
 * announces that member, Serialize writes it once as a reference, and Deserialize reads it once at
 * the same position. Clone allocates a blank object and delegates to CloneMembers, which registers
 * the pair before cloning the reference.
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
    public class ExtensionSerializerIvanControlsSmartLiftWaitNextMove : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SmartLiftWaitNextMove();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The header holds one entry, Controller, with its type name and Type. The null last
            // argument is the same for every entry in these serializers.
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null value short-circuits to null.
            if (value == null)
                return null;

            SmartLiftWaitNextMove target = new SmartLiftWaitNextMove();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftWaitNextMove src = source as SmartLiftWaitNextMove;
            SmartLiftWaitNextMove dst = target as SmartLiftWaitNextMove;

            // A null or differently typed argument becomes null under as, so the method returns
            // quietly rather than throwing.
            if (src == null)
                return;

            if (dst == null)
                return;

            // Recording the pair before CloneRef means the source-to-copy mapping is present while
            // Controller is cloned.
            e.RegisterClone(source, dst);

            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // Here a wrong type throws from the cast. A null value throws when Controller is read.
            SmartLiftWaitNextMove component = (SmartLiftWaitNextMove)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftWaitNextMove component = (SmartLiftWaitNextMove)value;
            // Restores Controller from the one reference Serialize wrote. Reads and writes must
            // match in count and order.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
