/*
 * Serializes and clones ConverterInterpolator through its one stored member, the
 * AnimationInterpolator array Values. The header declares that single property, and Serialize
 * writes it as an array of references. Deserialize reads it back from the same place. CloneMembers
 * registers the source-to-target pair and then sets Values from CloneArgs.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterInterpolator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterInterpolator() { }

        public object Instanciate()
        {
            return new ConverterInterpolator();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // There is one header entry for the one field written below. Adding a field means
            // adding it here and also to Serialize, Deserialize and CloneMembers, with write and
            // read order kept the same.
            e.AddProperty("Values", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator[]", typeof(AnimationInterpolator[]), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterInterpolator result = new ConverterInterpolator();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterInterpolator typed_source = source as ConverterInterpolator;
            ConverterInterpolator typed_target = target as ConverterInterpolator;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // Registration comes before Values is cloned, so the pair is already recorded while
            // CloneRefArray runs.
            e.RegisterClone(source, typed_target);

            typed_target.Values = e.CloneRefArray<AnimationInterpolator>(typed_source.Values);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterInterpolator typed_value = (ConverterInterpolator)value;
            e.WriteRefArray<AnimationInterpolator>(typed_value.Values);

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterInterpolator typed_value = (ConverterInterpolator)value;
            // Reads the value that WriteRefArray wrote in Serialize. Values is replaced with
            // whatever the stream holds, not merged with the old array.
            typed_value.Values = e.ReadRefArray1<AnimationInterpolator>();

        }


    }








}
