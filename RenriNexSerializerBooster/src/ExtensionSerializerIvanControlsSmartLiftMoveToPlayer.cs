/*
 * Lets the engine serializer create, clone, write and read SmartLiftMoveToPlayer objects through
 * their Controller reference to a SmartLiftMoveController. The header names that single member,
 * Serialize writes it as a reference, and Deserialize reads one reference back into it. Clone
 * creates a fresh object and relies on CloneMembers to register it and to copy the reference
 * through the clone context.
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
    public class ExtensionSerializerIvanControlsSmartLiftMoveToPlayer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SmartLiftMoveToPlayer();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The single header entry is Controller, with its full type name and Type. The last
            // argument is null, and the entry matches the one reference Serialize writes.
            e.AddProperty("Controller", "Ivan.Controls.SmartLiftMoveController", typeof(Ivan.Controls.SmartLiftMoveController), null);
        }


        public object Clone(object value, CloneArgs e)
        {
            // A null value returns null before any object is built.
            if (value == null)
                return null;

            SmartLiftMoveToPlayer target = new SmartLiftMoveToPlayer();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            SmartLiftMoveToPlayer src = source as SmartLiftMoveToPlayer;
            SmartLiftMoveToPlayer dst = target as SmartLiftMoveToPlayer;

            // Wrong-typed arguments become null through as, so the call does nothing instead of
            // throwing.
            if (src == null)
                return;

            if (dst == null)
                return;

            // Registering source to dst first makes the pairing visible to the context while
            // Controller is cloned on the next step.
            e.RegisterClone(source, dst);

            // The Controller reference is resolved through CloneRef rather than copied straight
            // from src.
            dst.Controller = e.CloneRef<Ivan.Controls.SmartLiftMoveController>(src.Controller);
        }


        public void Serialize(object value, SerializeWriter e)
        {

            // The hard cast throws on a foreign type. A null value passes the cast and then throws
            // when Controller is read.
            SmartLiftMoveToPlayer component = (SmartLiftMoveToPlayer)value;
            e.WriteRef<Ivan.Controls.SmartLiftMoveController>(component.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {

            SmartLiftMoveToPlayer component = (SmartLiftMoveToPlayer)value;
            // Reads back the one reference Serialize wrote, in the same position.
            component.Controller = e.ReadRef<Ivan.Controls.SmartLiftMoveController>();
        }
    }
}
