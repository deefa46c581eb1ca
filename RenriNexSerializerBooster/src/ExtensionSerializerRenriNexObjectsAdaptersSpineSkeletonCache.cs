/*
 * Lets the static serializer create, describe, deep-copy, write and read a Spine skeleton cache
 * whose single handled member is SkeletonData. Clone creates an empty cache and hands it to
 * CloneMembers. Deserialize assigns into an instance created elsewhere, such as by Instanciate.
 */
using RenriNex.Engine.StaticSerialization;

/// CLASS GENERATED, DO NOT CHANGE BY HAND!

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsAdaptersSpineSkeletonCache : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Adapters.SpineSkeletonCache();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SkeletonData", "Spine.SkeletonData", typeof(Spine.SkeletonData));
        }

        /// <summary>
        /// A null value returns null without calling CloneMembers, so no pair is registered for it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var val = new RenriNex.Objects.Adapters.SpineSkeletonCache();
            CloneMembers(value, val, e);

            return val;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Objects.Adapters.SpineSkeletonCache;
            var tgt = target as RenriNex.Objects.Adapters.SpineSkeletonCache;
            if (src == null)
                return;
            if (tgt == null)
                return; 

            // The pair is recorded before SkeletonData is cloned; a source or target of another
            // type returns earlier and leaves nothing registered.
            e.RegisterClone(source, tgt);

            tgt.SkeletonData = e.CloneRef<Spine.SkeletonData>(src.SkeletonData);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var val = (RenriNex.Objects.Adapters.SpineSkeletonCache)value;
            e.WriteRef<Spine.SkeletonData>(val.SkeletonData);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var val = (RenriNex.Objects.Adapters.SpineSkeletonCache)value;
            val.SkeletonData = e.ReadRef<Spine.SkeletonData>();
        }
    }
}
