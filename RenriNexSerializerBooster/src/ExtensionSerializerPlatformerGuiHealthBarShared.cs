/*
 * Lets the serialization layer create, clone, write and read a HealthBarShared, whose one handled
 * member is InternalOptions, accessed through its PrefabBehaviorOptions<HealthBarInternal> type.
 * The referenced HealthBarInternal is handled by ExtensionSerializerPlatformerGuiHealthBarInternal
 * in this set. Clone creates a new instance, and CloneMembers registers the pair with the
 * CloneArgs before cloning the reference.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Designer;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using Branonia.Systems.Vibration;
using Branonia.Utils.SystemExt;
using Platformer.Strings;
using Platformer.Gui;
using Microsoft.Xna.Framework.Input;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiHealthBarShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new HealthBarShared(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", typeof(HealthBarInternal).FullName, typeof(HealthBarInternal), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null without creating an instance.
            if (value == null) { return null; }
		
            var target = new HealthBarShared();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as HealthBarShared;
            var trg = target as HealthBarShared;
            if (src == null) { return; }
            // If either object is not a HealthBarShared, nothing is registered or copied.
            if (trg == null) { return; }
			
            e.RegisterClone(source, trg);
			
            ((PrefabBehaviorOptions<HealthBarInternal>)trg).InternalOptions = e.CloneRef<HealthBarInternal>(((PrefabBehaviorOptions<HealthBarInternal>)src).InternalOptions);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (HealthBarShared)value;

            // InternalOptions is written as a HealthBarInternal reference, and Deserialize reads
            // it back with the same type argument into the same member.
            e.WriteRef<HealthBarInternal>(((PrefabBehaviorOptions<HealthBarInternal>)target).InternalOptions);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (HealthBarShared)value;
			
            ((PrefabBehaviorOptions<HealthBarInternal>)target).InternalOptions = e.ReadRef<HealthBarInternal>();
        }
    }
}
