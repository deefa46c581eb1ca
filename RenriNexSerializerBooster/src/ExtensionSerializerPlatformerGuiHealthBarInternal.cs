/*
 * Lets the serialization layer create, clone, write and read a HealthBarInternal with three
 * handled members: a UIProgressBar reference, a UILabel reference and a HealthBarDisplayValue. The
 * two references go through CloneRef, WriteRef and ReadRef. DisplayValue is assigned directly when
 * cloning and stored as an int in the stream. Clone builds a new instance, and CloneMembers
 * registers the pair before copying anything.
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
    public class ExtensionSerializerPlatformerGuiHealthBarInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new HealthBarInternal(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ProgressBar", typeof(UIProgressBar).FullName, typeof(UIProgressBar), null);
            e.AddProperty("Title", typeof(UILabel).FullName, typeof(UILabel), null);
            // DisplayValue is declared under its own type even though Serialize stores it as an
            // int.
            e.AddProperty("DisplayValue", typeof(HealthBarDisplayValue).FullName, typeof(HealthBarDisplayValue), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new HealthBarInternal();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as HealthBarInternal;
            var trg = target as HealthBarInternal;
            if (src == null) { return; }
            // A source or target of another type ends the call before registration.
            if (trg == null) { return; }
			
            e.RegisterClone(source, trg);

            trg.ProgressBar = e.CloneRef<UIProgressBar>(src.ProgressBar);
            trg.Title = e.CloneRef<UILabel>(src.Title);
            // DisplayValue is copied by plain assignment, not CloneRef, so e is not involved in
            // it.
            trg.DisplayValue = src.DisplayValue;
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (HealthBarInternal)value;
			
            e.WriteRef<UIProgressBar>(((HealthBarInternal)target).ProgressBar);
            e.WriteRef<UILabel>(((HealthBarInternal)target).Title);
            // DisplayValue is written third as its int value. Deserialize casts the third value
            // read back to HealthBarDisplayValue, so it must stay after the two references.
            e.Write((int)((HealthBarInternal)target).DisplayValue);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (HealthBarInternal)value;
			
            ((HealthBarInternal)target).ProgressBar = e.ReadRef<UIProgressBar>();
            ((HealthBarInternal)target).Title = e.ReadRef<UILabel>();
            ((HealthBarInternal)target).DisplayValue = (HealthBarDisplayValue)e.Read<int>();
        }
    }
}
