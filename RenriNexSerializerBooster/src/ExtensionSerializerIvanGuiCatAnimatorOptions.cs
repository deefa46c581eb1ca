/*
 * Gives the static serialization engine what it needs for Ivan.Gui.CatAnimatorOptions: a blank
 * instance, a header of five string properties, a member-wise clone, and a write and read of those
 * strings. SerializeHeader, Serialize and Deserialize all handle the five strings in one fixed
 * order, AnimationIdle first and AnimationExtraTalk0 last. That order is the stream layout, so any
 * change has to be made in all three methods together. Clone builds a new target and hands it to
 * CloneMembers, which does the copying.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanGuiCatAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Ivan.Gui.CatAnimatorOptions();
        }

        /// <summary>
        /// Each entry gives the property name, its type name as text and its runtime Type, and
        /// every entry here passes null as the last argument.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("AnimationIdle", "System.String", typeof(string), null);
            e.AddProperty("AnimationExtraIdle", "System.String", typeof(string), null);
            e.AddProperty("AnimationTalk", "System.String", typeof(string), null);
            e.AddProperty("AnimationExtraTalk1", "System.String", typeof(string), null);
            e.AddProperty("AnimationExtraTalk0", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var target = new global::Ivan.Gui.CatAnimatorOptions();
            this.CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as global::Ivan.Gui.CatAnimatorOptions;
            var tgt = target as global::Ivan.Gui.CatAnimatorOptions;

            if (src == null) return;
            if (tgt == null) return;

            // The pair is registered before any field is copied. Strings are immutable, so sharing
            // the references below still leaves source and clone independent.
            e.RegisterClone(source, tgt);

            tgt.AnimationIdle = (string)src.AnimationIdle;
            tgt.AnimationExtraIdle = (string)src.AnimationExtraIdle;
            tgt.AnimationTalk = (string)src.AnimationTalk;
            tgt.AnimationExtraTalk1 = (string)src.AnimationExtraTalk1;
            tgt.AnimationExtraTalk0 = (string)src.AnimationExtraTalk0;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var tval = (global::Ivan.Gui.CatAnimatorOptions)value;

            e.Write(tval.AnimationIdle);
            e.Write(tval.AnimationExtraIdle);
            e.Write(tval.AnimationTalk);
            e.Write(tval.AnimationExtraTalk1);
            e.Write(tval.AnimationExtraTalk0);
        }

        /// <summary>
        /// Fills the object it is given rather than creating one, reading the strings back in the
        /// order Serialize wrote them.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var tval = (global::Ivan.Gui.CatAnimatorOptions)value;

            tval.AnimationIdle = e.ReadString();
            tval.AnimationExtraIdle = e.ReadString();
            tval.AnimationTalk = e.ReadString();
            tval.AnimationExtraTalk1 = e.ReadString();
            tval.AnimationExtraTalk0 = e.ReadString();
        }
    }
}
