/*
 * Lets the serialization layer create, clone, write and read a GesturesClassicInternal, whose only
 * handled member is the VisualObject reference StartComboHint. Clone makes a new instance and
 * passes it to CloneMembers, which registers the pair with the CloneArgs before cloning that
 * reference. Serialize writes it as one reference, and Deserialize reads it back.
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
    public class ExtensionSerializerPlatformerGuiGesturesClassicInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesClassicInternal(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("StartComboHint", typeof(VisualObject).FullName, typeof(VisualObject), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new GesturesClassicInternal();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesClassicInternal;
            var trg = target as GesturesClassicInternal;
            // A source or target of another type ends the call before anything is registered or
            // copied.
            if (src == null) { return; }
            if (trg == null) { return; }
			
            // The pair is recorded before StartComboHint goes through CloneRef.
            e.RegisterClone(source, trg);
			
            trg.StartComboHint = e.CloneRef<VisualObject>(src.StartComboHint);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (GesturesClassicInternal)value;
			
            // Deserialize reads back exactly this one reference, which is declared in the header
            // under the same name and VisualObject type.
            e.WriteRef<VisualObject>(((GesturesClassicInternal)target).StartComboHint);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GesturesClassicInternal)value;
			
            ((GesturesClassicInternal)target).StartComboHint = e.ReadRef<VisualObject>();
        }
    }
}
