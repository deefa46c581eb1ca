/*
 * Lets the engine serializer create, clone, write and read SmartLiftWaitIdle objects, and the only
 * member it handles is the Controller reference to a SmartLiftMoveController. SerializeHeader
 * declares that member, and Serialize and Deserialize write and read it as a single reference in
 * matching position. Clone creates a new instance and fills it through CloneMembers, which
 * registers the copy first.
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
    public class ExtensionSerializerIvanControlsSmartLiftWaitIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Returns a default SmartLiftWaitIdle, with no members set.
            return new SmartLiftWaitIdle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null source gives null without allocating a copy.
            if (value == null)
                return null;

            SmartLiftWaitIdle target = new SmartLiftWaitIdle();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftWaitIdle src = source as SmartLiftWaitIdle;
            SmartLiftWaitIdle dst = target as SmartLiftWaitIdle;

            // When either argument is null or another type, the as-cast gives null and the method
            // ends without touching target.
            if (src == null)
                return;

            if (dst == null)
                return;

            // The registration step precedes the reference copy, so the source and its copy are
            // paired before CloneRef runs.
            e.RegisterClone(source, dst);

            // Controller goes through the clone context rather than being assigned straight from
            // src.
            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // A hard cast: an object of another type throws InvalidCastException here.
            SmartLiftWaitIdle component = (SmartLiftWaitIdle)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftWaitIdle component = (SmartLiftWaitIdle)value;
            // The single read mirrors the single write, so header, Serialize and Deserialize stay
            // in step.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
