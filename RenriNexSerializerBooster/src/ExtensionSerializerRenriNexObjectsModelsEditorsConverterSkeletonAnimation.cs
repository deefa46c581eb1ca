using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    /// <summary>
    /// Handles ConverterSkeletonAnimation as a type without serialized state. A new instance comes
    /// from its default constructor both when reading and when cloning. CloneMembers only registers
    /// the source-to-target pair with CloneArgs, and the write and read steps move no data.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterSkeletonAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterSkeletonAnimation() { }

        public object Instanciate()
        {
            return new ConverterSkeletonAnimation();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// Returns null for null. Otherwise it returns a new instance, even when the value's type
        /// does not match.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterSkeletonAnimation result = new ConverterSkeletonAnimation();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterSkeletonAnimation typed_source = source as ConverterSkeletonAnimation;
            ConverterSkeletonAnimation typed_target = target as ConverterSkeletonAnimation;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // This is the only effect of CloneMembers here, since there are no members to copy
            // after it.
            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Casting is the only step, so a value of another type throws here even though nothing
            // would be written.
            ConverterSkeletonAnimation typed_value = (ConverterSkeletonAnimation)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterSkeletonAnimation typed_value = (ConverterSkeletonAnimation)value;

        }


    }








}
