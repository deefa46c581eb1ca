/*
 * Describes, copies, writes and reads a FilterBrackets object whose only stored member is its
 * FilterLogic enum. SerializeHeader declares that single property. Clone builds a fresh object and
 * hands it to CloneMembers. Serialize and Deserialize move FilterLogic as a plain int, so the two
 * sides must stay in step.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serialize Body Functions.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsFilterBrackets : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create a new instance.
        /// </summary>
        public object Instanciate()
        {
            return new Objects.Models.Components.FilterBrackets();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("FilterLogic", "RenriNex.Objects.Models.Components.FilterLogic", typeof(Objects.Models.Components.FilterLogic), null);
        }

        /// <summary>
        /// A null value yields null. Any other value gets a new FilterBrackets filled by
        /// CloneMembers, so the copy never is the source object itself.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
                return null;

            var nativeValue = new Objects.Models.Components.FilterBrackets();
            this.CloneMembers(value, nativeValue, e);
            return nativeValue;
        }

        /// <summary>
        /// Clone members one by one.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var native = source as Objects.Models.Components.FilterBrackets;
            var instance = target as Objects.Models.Components.FilterBrackets;
            if(native == null)
                return;
            if(instance == null)
                return;
            // The source-to-copy pair is registered with e before the member is copied. If either
            // argument is not a FilterBrackets, the method has already returned and registers
            // nothing.
            e.RegisterClone(source, instance);

			instance.FilterLogic = native.FilterLogic;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Objects.Models.Components.FilterBrackets)value;
			// The enum is written as its int value, so a FilterLogic whose underlying value is 2
			// goes out as the int 2.
			e.Write((int)instance.FilterLogic);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Objects.Models.Components.FilterBrackets)value;
			// The int is cast straight back to FilterLogic with no range check, so any stored int
			// becomes the property value, whether or not it names a defined member.
			instance.FilterLogic = (Objects.Models.Components.FilterLogic)e.Read<int>();
        }
    }
}
