/*
 * Gives the serialization layer a hand-written way to create, clone, write and read a
 * GamepadInternal, whose five handled members are all VisualControl references. SerializeHeader
 * names the five properties. Serialize and Deserialize move them in one fixed order. Clone builds
 * a fresh instance and fills it through CloneMembers, which registers the source-target pair with
 * the CloneArgs before copying any reference.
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
    public class ExtensionSerializerPlatformerGuiGamepadInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Only constructs the object; no member is set here.
        /// </summary>
        public object Instanciate() { return new GamepadInternal(); }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The properties are declared in the same order that Serialize writes them and
            // Deserialize reads them.
            e.AddProperty("StickBackground", typeof(VisualControl).FullName, typeof(VisualControl), null);
            e.AddProperty("StickThumb", typeof(VisualControl).FullName, typeof(VisualControl), null);
            e.AddProperty("ButtonJump", typeof(VisualControl).FullName, typeof(VisualControl), null);
            e.AddProperty("ButtonBlock", typeof(VisualControl).FullName, typeof(VisualControl), null);
            e.AddProperty("ButtonAttack", typeof(VisualControl).FullName, typeof(VisualControl), null);
        }
		
        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null without reaching CloneMembers.
            if (value == null) { return null; }
		
            var target = new GamepadInternal();
            CloneMembers(value, target, e);
            return target;
        }
		
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GamepadInternal;
            var trg = target as GamepadInternal;
            // If either object is not a GamepadInternal, the call returns with nothing registered
            // or copied.
            if (src == null) { return; }
            if (trg == null) { return; }
			
            // Registering before the CloneRef calls means the pair is already known to e while the
            // five references are cloned.
            e.RegisterClone(source, trg);
			
            trg.StickBackground = e.CloneRef<VisualControl>(src.StickBackground);
            trg.StickThumb = e.CloneRef<VisualControl>(src.StickThumb);
            trg.ButtonJump = e.CloneRef<VisualControl>(src.ButtonJump);
            trg.ButtonBlock = e.CloneRef<VisualControl>(src.ButtonBlock);
            trg.ButtonAttack = e.CloneRef<VisualControl>(src.ButtonAttack);
        }
		
        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for any other type. A null value passes it but
            // then fails on the first member read.
            var target = (GamepadInternal)value;
			
            // This write order is the stream layout. Deserialize reads the same five references in
            // the same order, so any added, removed or moved member must change Serialize,
            // Deserialize and SerializeHeader together.
            e.WriteRef<VisualControl>(((GamepadInternal)target).StickBackground);
            e.WriteRef<VisualControl>(((GamepadInternal)target).StickThumb);
            e.WriteRef<VisualControl>(((GamepadInternal)target).ButtonJump);
            e.WriteRef<VisualControl>(((GamepadInternal)target).ButtonBlock);
            e.WriteRef<VisualControl>(((GamepadInternal)target).ButtonAttack);
        }
		
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (GamepadInternal)value;
			
            ((GamepadInternal)target).StickBackground = e.ReadRef<VisualControl>();
            ((GamepadInternal)target).StickThumb = e.ReadRef<VisualControl>();
            ((GamepadInternal)target).ButtonJump = e.ReadRef<VisualControl>();
            ((GamepadInternal)target).ButtonBlock = e.ReadRef<VisualControl>();
            ((GamepadInternal)target).ButtonAttack = e.ReadRef<VisualControl>();
        }
    }
}
