/*
 * Lets the static serializer create, describe, deep-copy, write and read a skeleton animation
 * cache whose only handled member is its Sprites list. Clone builds a fresh instance and hands it
 * to CloneMembers. Deserialize fills an instance that already exists, for example one returned by
 * Instanciate. Serialize and Deserialize must touch members in the same order, which starts to
 * matter as soon as a second member is added.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

/// CLASS GENERATED, DO NOT CHANGE BY HAND!

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsAdaptersSkeletonAnimationCache : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Adapters.SkeletonAnimationCache();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Sprites", "System.Collections.Generic.List<RenriNex.Engine.Graphics.Batcher.SkeletonSprite>", typeof(List<RenriNex.Engine.Graphics.Batcher.SkeletonSprite>));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var val = new RenriNex.Objects.Adapters.SkeletonAnimationCache();
            CloneMembers(value, val, e);

            return val;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Objects.Adapters.SkeletonAnimationCache;
            var tgt = target as RenriNex.Objects.Adapters.SkeletonAnimationCache;
            // A source or target of the wrong type makes the call return before anything is
            // registered or copied.
            if (src == null)
                return;
            if (tgt == null)
                return; 

            // The source-to-clone pair is recorded before Sprites is cloned, so the mapping
            // already exists while the list's references are processed.
            e.RegisterClone(source, tgt);

            tgt.Sprites = e.CloneRefList<RenriNex.Engine.Graphics.Batcher.SkeletonSprite>(src.Sprites);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var val = (RenriNex.Objects.Adapters.SkeletonAnimationCache)value;
            e.WriteRefList<RenriNex.Engine.Graphics.Batcher.SkeletonSprite>(val.Sprites);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var val = (RenriNex.Objects.Adapters.SkeletonAnimationCache)value;
            val.Sprites = e.ReadRefList<RenriNex.Engine.Graphics.Batcher.SkeletonSprite>();
        }
    }
}
