/*
 * Lets the serialization layer create, clone, write and read a GesturesInternal with three handled
 * references: StartComboHint as a VisualObject, and ButtonUse and ButtonBlock as VisualControl.
 * SerializeHeader declares them, and Serialize and Deserialize move them in one fixed order. Clone
 * makes a new instance and hands it to CloneMembers, which registers the pair before cloning each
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
    public class ExtensionSerializerPlatformerGuiGesturesInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new GesturesInternal(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The order declared here, StartComboHint then ButtonUse then ButtonBlock, matches the
            // write order in Serialize and the read order in Deserialize.
            e.AddProperty("StartComboHint", typeof(VisualObject).FullName, typeof(VisualObject), null);
            e.AddProperty("ButtonUse", typeof(VisualControl).FullName, typeof(VisualControl), null);
            e.AddProperty("ButtonBlock", typeof(VisualControl).FullName, typeof(VisualControl), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
		
            var target = new GesturesInternal();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GesturesInternal;
            var trg = target as GesturesInternal;
            // Either object of another type makes the call return with nothing registered or
            // copied.
            if (src == null) { return; }
            if (trg == null) { return; }
			
            // The pair is registered before any of the three CloneRef calls.
            e.RegisterClone(source, trg);
			
            // StartComboHint is cloned as a VisualObject, while the two buttons use the
            // VisualControl type argument.
            trg.StartComboHint = e.CloneRef<VisualObject>(src.StartComboHint);
            trg.ButtonUse = e.CloneRef<VisualControl>(src.ButtonUse);
            trg.ButtonBlock = e.CloneRef<VisualControl>(src.ButtonBlock);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (GesturesInternal)value;
			
            // Each WriteRef type argument must match the ReadRef used for the same member in
            // Deserialize. Swapping the order of two writes would put each reference into the
            // wrong member on read.
            e.WriteRef<VisualObject>(((GesturesInternal)target).StartComboHint);
            e.WriteRef<VisualControl>(((GesturesInternal)target).ButtonUse);
            e.WriteRef<VisualControl>(((GesturesInternal)target).ButtonBlock);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GesturesInternal)value;
			
            ((GesturesInternal)target).StartComboHint = e.ReadRef<VisualObject>();
            ((GesturesInternal)target).ButtonUse = e.ReadRef<VisualControl>();
            ((GesturesInternal)target).ButtonBlock = e.ReadRef<VisualControl>();
        }
    }
}
