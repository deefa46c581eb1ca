/*
 * Lets the static serialization engine create, clone, write and read AntagonistInvisible objects,
 * whose only handled field is the Controller reference. SerializeHeader declares it, Serialize and
 * Deserialize stream it as a reference, and Clone fills a new instance through CloneMembers.
 */
using Ivan.Npc;
using RenriNex.Engine.StaticSerialization;
using IvanAntagonistController = Ivan.Npc.AntagonistController;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanNpcAntagonistInvisible : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AntagonistInvisible();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Npc.AntagonistController", typeof(IvanAntagonistController), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // Null yields null, and no instance is made.
            if (value == null)
            {
                return null;
            }
            AntagonistInvisible clone = new AntagonistInvisible();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AntagonistInvisible from = source as AntagonistInvisible;
            AntagonistInvisible to = target as AntagonistInvisible;
            // A source or target of another type becomes null under as, so the method returns
            // without changes.
            if ((object)from == null)
            {
                return;
            }
            if ((object)to == null)
            {
                return;
            }
            // The pairing is recorded before Controller is cloned by reference.
            e.RegisterClone(source, to);
            to.Controller = e.CloneRef<IvanAntagonistController>(from.Controller);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: another type throws InvalidCastException, and null fails on the
            // Controller access.
            AntagonistInvisible state = (AntagonistInvisible)value;
            e.WriteRef<IvanAntagonistController>(state.Controller);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            AntagonistInvisible state = (AntagonistInvisible)value;
            // This single reference read must match the single WriteRef in Serialize.
            state.Controller = e.ReadRef<IvanAntagonistController>();
        }
    }
}
