/*
 * Serializes, clones and creates PlayersSwitcherInternalOptions: two SpriteItem references, Ivan
 * and Wolf, and five resource-name strings. Every method keeps the same member order, with the
 * references first. The strings follow in this order: MonkeyEnabledImageName,
 * MonkeyDisabledImageName, EnabledImageName, DisabledImageName, SoundName. The sprites go through
 * the reference helpers. The strings are assigned directly, written with Write and read with
 * ReadString.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор настроек компонента переключения игрока.
    /// </summary>
    public class ExtensionSerializerIvanGuiPlayersSwitcherInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank object for CloneMembers or Deserialize to fill.
            return new PlayersSwitcherInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Ivan", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
            e.AddProperty("Wolf", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
            e.AddProperty("MonkeyEnabledImageName", "System.String", typeof(string), null);
            e.AddProperty("MonkeyDisabledImageName", "System.String", typeof(string), null);
            e.AddProperty("EnabledImageName", "System.String", typeof(string), null);
            e.AddProperty("DisabledImageName", "System.String", typeof(string), null);
            e.AddProperty("SoundName", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new PlayersSwitcherInternalOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as PlayersSwitcherInternalOptions;
            var copy = target as PlayersSwitcherInternalOptions;
            // Does nothing if either argument has another type.
            if (original == null || copy == null)
                return;

            // Registered before the two sprite references are cloned.
            e.RegisterClone(source, copy);
            copy.Ivan = e.CloneRef<SpriteItem>(original.Ivan);
            copy.Wolf = e.CloneRef<SpriteItem>(original.Wolf);
            // Strings are assigned directly, so the copy refers to the same string instances,
            // which cannot change.
            copy.MonkeyEnabledImageName = original.MonkeyEnabledImageName;
            copy.MonkeyDisabledImageName = original.MonkeyDisabledImageName;
            copy.EnabledImageName = original.EnabledImageName;
            copy.DisabledImageName = original.DisabledImageName;
            copy.SoundName = original.SoundName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException.
            var options = (PlayersSwitcherInternalOptions)value;
            e.WriteRef<SpriteItem>(options.Ivan);
            e.WriteRef<SpriteItem>(options.Wolf);
            e.Write(options.MonkeyEnabledImageName);
            e.Write(options.MonkeyDisabledImageName);
            e.Write(options.EnabledImageName);
            e.Write(options.DisabledImageName);
            e.Write(options.SoundName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (PlayersSwitcherInternalOptions)value;
            options.Ivan = e.ReadRef<SpriteItem>();
            options.Wolf = e.ReadRef<SpriteItem>();
            // The five strings are read by position, so this order must match Serialize. For
            // example, swapping the EnabledImageName and DisabledImageName lines would put each
            // name into the other property with no error.
            options.MonkeyEnabledImageName = e.ReadString();
            options.MonkeyDisabledImageName = e.ReadString();
            options.EnabledImageName = e.ReadString();
            options.DisabledImageName = e.ReadString();
            options.SoundName = e.ReadString();
        }
    }
}
