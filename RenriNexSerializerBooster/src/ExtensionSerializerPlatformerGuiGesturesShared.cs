/*
 * Lets the serialization layer create, clone, write and read a GesturesShared, which has one
 * handled member, InternalOptions, reached through its PrefabBehaviorOptions<GesturesInternal>
 * type. That GesturesInternal is the type handled by
 * ExtensionSerializerPlatformerGuiGesturesInternal in this set. Clone builds a fresh instance, and
 * CloneMembers registers the pair before cloning the reference.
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
    public class ExtensionSerializerPlatformerGuiGesturesShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesShared(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", typeof(GesturesInternal).FullName, typeof(GesturesInternal), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null without creating an instance.
            if (value == null) { return null; }
		
            var target = new GesturesShared();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesShared;
            var trg = target as GesturesShared;
            if (src == null) { return; }
            // If either object is not a GesturesShared, the call returns before registration.
            if (trg == null) { return; }
			
            // Registering first means the pair is already known to e when InternalOptions goes
            // through CloneRef.
            e.RegisterClone(source, trg);
			
            ((PrefabBehaviorOptions<GesturesInternal>)trg).InternalOptions = e.CloneRef<GesturesInternal>(((PrefabBehaviorOptions<GesturesInternal>)src).InternalOptions);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (GesturesShared)value;
			
            // One reference typed GesturesInternal is written, and Deserialize reads it back with
            // the same type argument.
            e.WriteRef<GesturesInternal>(((PrefabBehaviorOptions<GesturesInternal>)target).InternalOptions);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GesturesShared)value;
			
            ((PrefabBehaviorOptions<GesturesInternal>)target).InternalOptions = e.ReadRef<GesturesInternal>();
        }
    }
}
