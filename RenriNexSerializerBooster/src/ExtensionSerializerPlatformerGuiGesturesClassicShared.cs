/*
 * Lets the serialization layer create, clone, write and read a GesturesClassicShared. Its one
 * handled member, InternalOptions, is reached through the
 * PrefabBehaviorOptions<GesturesClassicInternal> type. The referenced GesturesClassicInternal is
 * the type that ExtensionSerializerPlatformerGuiGesturesClassicInternal in this set handles. Clone
 * creates a fresh instance, and CloneMembers registers the pair before cloning the reference.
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
    public class ExtensionSerializerPlatformerGuiGesturesClassicShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesClassicShared(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", typeof(GesturesClassicInternal).FullName, typeof(GesturesClassicInternal), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new GesturesClassicShared();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesClassicShared;
            var trg = target as GesturesClassicShared;
            // A source or target that is not a GesturesClassicShared ends the call before
            // registration.
            if (src == null) { return; }
            if (trg == null) { return; }
			
            // Registering first means the pair is already known to e when InternalOptions is
            // cloned.
            e.RegisterClone(source, trg);

            ((PrefabBehaviorOptions<GesturesClassicInternal>)trg).InternalOptions = e.CloneRef<GesturesClassicInternal>(((PrefabBehaviorOptions<GesturesClassicInternal>)src).InternalOptions);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (GesturesClassicShared)value;
			
            // InternalOptions is written with WriteRef typed as GesturesClassicInternal.
            // Deserialize reads it back with ReadRef of the same type, so both type arguments must
            // stay in step.
            e.WriteRef<GesturesClassicInternal>(((PrefabBehaviorOptions<GesturesClassicInternal>)target).InternalOptions);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GesturesClassicShared)value;
			
            ((PrefabBehaviorOptions<GesturesClassicInternal>)target).InternalOptions = e.ReadRef<GesturesClassicInternal>();
        }
    }
}
