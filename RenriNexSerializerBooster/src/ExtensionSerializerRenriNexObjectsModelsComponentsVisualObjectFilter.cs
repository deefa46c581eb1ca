/*
 * Describes, copies, writes and reads a VisualObjectFilter that stores only a FilterLogic enum.
 * SerializeHeader names that one property. Clone creates a fresh filter and has CloneMembers copy
 * the value across. Serialize and Deserialize exchange FilterLogic as an int in a single step.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serialize Body Functions.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsVisualObjectFilter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create a new instance.
        /// </summary>
        public object Instanciate()
        {
            return new Objects.Models.Components.VisualObjectFilter();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("FilterLogic", "RenriNex.Objects.Models.Components.FilterLogic", typeof(Objects.Models.Components.FilterLogic), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
                return null;

            var nativeValue = new Objects.Models.Components.VisualObjectFilter();
            this.CloneMembers(value, nativeValue, e);
            return nativeValue;
        }

        /// <summary>
        /// Clone members one by one.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var native = source as Objects.Models.Components.VisualObjectFilter;
            var instance = target as Objects.Models.Components.VisualObjectFilter;
            if(native == null)
                return;
            if(instance == null)
                return;
            // The pairing is registered with e before FilterLogic is copied. If either argument is
            // not a VisualObjectFilter, the method has already returned.
            e.RegisterClone(source, instance);

			instance.FilterLogic = native.FilterLogic;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Objects.Models.Components.VisualObjectFilter)value;
			// The cast to int writes the enum's underlying value, for example 1 for a member whose
			// value is 1.
			e.Write((int)instance.FilterLogic);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Objects.Models.Components.VisualObjectFilter)value;
			// The int read back is cast to FilterLogic without validation, so an undefined number
			// still becomes the property value unchanged.
			instance.FilterLogic = (Objects.Models.Components.FilterLogic)e.Read<int>();
        }
    }
}
