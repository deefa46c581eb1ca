/*
 * Lets the engine create and clone SmoothStartAndFinishInterpolator objects, which carry no
 * serialized data here: the header declares nothing, Serialize writes nothing and Deserialize
 * reads nothing.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsSmoothStartAndFinishInterpolator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SmoothStartAndFinishInterpolator();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            var clone = new SmoothStartAndFinishInterpolator();
            CloneMembers(value, clone, e);
            return clone;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as SmoothStartAndFinishInterpolator;
            var copy = target as SmoothStartAndFinishInterpolator;
            if (original == null) { return; }
            if (copy == null) { return; }
            // Cloning only records the new instance against the source in e; no fields are copied,
            // so the clone is a plain new SmoothStartAndFinishInterpolator.
            e.RegisterClone(source, copy);
        }
        /// <summary>
        /// Because nothing is written, Deserialize must read nothing, and any new field needs
        /// matching changes in all three methods.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
