/*
 * Lets the serialization layer create and clone a GesturesModernInternal while handling none of
 * its members: the header declares no property, Serialize writes nothing, and Deserialize reads
 * nothing.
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
    public class ExtensionSerializerPlatformerGuiGesturesModernInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesModernInternal(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new GesturesModernInternal();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesModernInternal;
            var trg = target as GesturesModernInternal;
            // A source or target of another type ends the call before registration.
            if (src == null) { return; }
            if (trg == null) { return; }
			
            // The clone is registered with e even though no member is copied, so the new instance
            // is still paired with its source.
            e.RegisterClone(source, trg);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
        }
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
