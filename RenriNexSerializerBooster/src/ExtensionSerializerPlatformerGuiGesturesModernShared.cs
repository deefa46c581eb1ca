/*
 * Lets the serialization layer create, clone, write and read a GesturesModernShared, whose one
 * handled member is InternalOptions, accessed through its
 * PrefabBehaviorOptions<GesturesModernInternal> type. The referenced GesturesModernInternal is
 * handled by ExtensionSerializerPlatformerGuiGesturesModernInternal in this set. Clone makes a new
 * instance and fills it through CloneMembers, which registers the pair before cloning the
 * reference.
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
    public class ExtensionSerializerPlatformerGuiGesturesModernShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesModernShared(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The single property is typed GesturesModernInternal, matching the type argument used
            // by WriteRef and ReadRef below.
            e.AddProperty("InternalOptions", typeof(GesturesModernInternal).FullName, typeof(GesturesModernInternal), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new GesturesModernShared();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesModernShared;
            var trg = target as GesturesModernShared;
            if (src == null) { return; }
            // A source or target that is not a GesturesModernShared ends the call with nothing
            // registered or copied.
            if (trg == null) { return; }
			
            // Registration comes first, so the pair is known to e while InternalOptions is cloned.
            e.RegisterClone(source, trg);
			
            ((PrefabBehaviorOptions<GesturesModernInternal>)trg).InternalOptions = e.CloneRef<GesturesModernInternal>(((PrefabBehaviorOptions<GesturesModernInternal>)src).InternalOptions);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (GesturesModernShared)value;

            // This is the whole payload written for the object. Deserialize reads one
            // GesturesModernInternal reference back into the same member.
            e.WriteRef<GesturesModernInternal>(((PrefabBehaviorOptions<GesturesModernInternal>)target).InternalOptions);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GesturesModernShared)value;
			
            ((PrefabBehaviorOptions<GesturesModernInternal>)target).InternalOptions = e.ReadRef<GesturesModernInternal>();
        }
    }
}
