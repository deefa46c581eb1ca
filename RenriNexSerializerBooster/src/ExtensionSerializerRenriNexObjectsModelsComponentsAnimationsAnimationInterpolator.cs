/*
 * Lets the engine create and clone AnimationInterpolator objects, which carry no serialized data
 * here: the header declares nothing, Serialize writes nothing and Deserialize reads nothing.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsAnimationInterpolator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AnimationInterpolator();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            var clone = new AnimationInterpolator();
            CloneMembers(value, clone, e);
            return clone;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as AnimationInterpolator;
            var copy = target as AnimationInterpolator;
            if (original == null) { return; }
            if (copy == null) { return; }
            // Cloning only records the new instance against the source in e; with no fields
            // copied, the clone is a plain new AnimationInterpolator.
            e.RegisterClone(source, copy);
        }
        /// <summary>
        /// Because nothing is written, adding a field later needs matching changes here, in
        /// Deserialize and in the header.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
