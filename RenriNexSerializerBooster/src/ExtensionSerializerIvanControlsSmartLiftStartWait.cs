/*
 * Lets the engine serializer create, clone, write and read SmartLiftStartWait objects, and the
 * only member it handles is the Controller reference. SerializeHeader describes that member,
 * Serialize emits it as one reference, and Deserialize consumes one reference into it. Clone
 * builds a blank instance and CloneMembers registers the pair, then copies Controller through the
 * clone context.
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
    public class ExtensionSerializerIvanControlsSmartLiftStartWait : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // A parameterless creation hook. The instance it returns has default members and
            // nothing copied or read.
            return new SmartLiftStartWait();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // Cloning null yields null, and CloneMembers is never reached.
            if (value == null)
                return null;

            SmartLiftStartWait target = new SmartLiftStartWait();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftStartWait src = source as SmartLiftStartWait;
            SmartLiftStartWait dst = target as SmartLiftStartWait;

            // Null after the as-cast means the argument was null or not a SmartLiftStartWait, and
            // the method returns without side effects.
            if (src == null)
                return;

            if (dst == null)
                return;

            // The pair is recorded before any reference copy, so the mapping exists by the time
            // CloneRef is called.
            e.RegisterClone(source, dst);

            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // The direct cast throws for any other type, while CloneMembers only returns in that
            // case.
            SmartLiftStartWait component = (SmartLiftStartWait)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftStartWait component = (SmartLiftStartWait)value;
            // One ReadRef pairs with the one WriteRef in Serialize, and the read order must follow
            // the write order.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
