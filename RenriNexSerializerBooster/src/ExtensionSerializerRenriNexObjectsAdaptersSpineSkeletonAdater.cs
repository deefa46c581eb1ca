/*
 * Lets the static serializer create, describe, deep-copy, write and read a Spine skeleton adapter
 * through four reference members: SceneManager, Skeleton, StateData and State. The header, clone,
 * write and read steps all walk these members in that same order. Deserialize reads values back by
 * position, so it only lines up with Serialize while both keep this order. Clone makes an empty
 * adapter and delegates to CloneMembers, which records the source-to-clone pair before copying any
 * member.
 */
using RenriNex.Engine.StaticSerialization;

/// CLASS GENERATED, DO NOT CHANGE BY HAND!

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsAdaptersSpineSkeletonAdater : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Adapters.SpineSkeletonAdater();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SceneManager", "RenriNex.Objects.SceneManager", typeof(RenriNex.Objects.SceneManager));
            e.AddProperty("Skeleton", "Spine.Skeleton", typeof(Spine.Skeleton));
            e.AddProperty("StateData", "Spine.AnimationStateData", typeof(Spine.AnimationStateData));
            e.AddProperty("State", "Spine.AnimationState", typeof(Spine.AnimationState));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var val = new RenriNex.Objects.Adapters.SpineSkeletonAdater();
            CloneMembers(value, val, e);

            return val;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Objects.Adapters.SpineSkeletonAdater;
            var tgt = target as RenriNex.Objects.Adapters.SpineSkeletonAdater;
            if (src == null)
                return;
            if (tgt == null)
                return; 

            // Registering first means the mapping already exists while the four references below
            // are cloned.
            e.RegisterClone(source, tgt);

            tgt.SceneManager = e.CloneRef<RenriNex.Objects.SceneManager>(src.SceneManager);
            tgt.Skeleton = e.CloneRef<Spine.Skeleton>(src.Skeleton);
            tgt.StateData = e.CloneRef<Spine.AnimationStateData>(src.StateData);
            tgt.State = e.CloneRef<Spine.AnimationState>(src.State);
        }

        /// <summary>
        /// A null value or a value of another type makes the cast or the member access throw.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var val = (RenriNex.Objects.Adapters.SpineSkeletonAdater)value;
            // Changing this order or adding a member here needs the same change in Deserialize and
            // SerializeHeader, or every later read takes the wrong value.
            e.WriteRef<RenriNex.Objects.SceneManager>(val.SceneManager);
            e.WriteRef<Spine.Skeleton>(val.Skeleton);
            e.WriteRef<Spine.AnimationStateData>(val.StateData);
            e.WriteRef<Spine.AnimationState>(val.State);
        }

        /// <summary>
        /// Assigns into an adapter that already exists rather than creating one, so the caller
        /// supplies the instance, for example from Instanciate.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var val = (RenriNex.Objects.Adapters.SpineSkeletonAdater)value;
            val.SceneManager = e.ReadRef<RenriNex.Objects.SceneManager>();
            val.Skeleton = e.ReadRef<Spine.Skeleton>();
            val.StateData = e.ReadRef<Spine.AnimationStateData>();
            val.State = e.ReadRef<Spine.AnimationState>();
        }
    }
}
