/*
 * Creates, clones and serializes ConverterSplashScene without carrying any member values. The
 * clone is a fresh default instance whose link to the source is recorded in CloneArgs. No
 * properties appear in the header, and no data is written or read.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterSplashScene : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterSplashScene() { }

        public object Instanciate()
        {
            return new ConverterSplashScene();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// Null stays null. Any other input yields a new ConverterSplashScene filled only by
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterSplashScene result = new ConverterSplashScene();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterSplashScene typed_source = source as ConverterSplashScene;
            ConverterSplashScene typed_target = target as ConverterSplashScene;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // Registration happens only after both type checks pass.
            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterSplashScene typed_value = (ConverterSplashScene)value;

        }

        /// <summary>
        /// Nothing is read, which keeps this method matched to the empty Serialize above.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            ConverterSplashScene typed_value = (ConverterSplashScene)value;

        }


    }








}
