/*
 * Serializes and clones particle data in two classes, one for a single Particle and one for the
 * ParticlesPath that holds them. A Particle stores a SceneRenderItem reference and three floats. A
 * ParticlesPath stores an array of ParticlesKey references and a List of Particle references. The
 * path class works through reference helpers on the context, such as CloneRefArray, CloneRefList,
 * WriteRefArray and ReadRefList. The Particle elements in its list are of the type the first class
 * creates, clones and writes.
 */
namespace RenriNex.SerializerBooster
{
    using System.Collections.Generic;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Scenes;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор частицы.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsParticle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Particle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("RenderItem", "RenriNex.Objects.Models.Scenes.SceneRenderItem", typeof(SceneRenderItem), null);
            e.AddProperty("PathIndex", "System.Single", typeof(float), null);
            e.AddProperty("Scale", "System.Single", typeof(float), null);
            e.AddProperty("Velocity", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new Particle();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as Particle;
            var copy = target as Particle;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            // RenderItem is cloned through CloneRef while the three floats are assigned. The pair
            // is registered first, so it is already known to e when that reference is cloned.
            copy.RenderItem = e.CloneRef<SceneRenderItem>(original.RenderItem);
            copy.PathIndex = original.PathIndex;
            copy.Scale = original.Scale;
            copy.Velocity = original.Velocity;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var particle = (Particle)value;
            // The order is render item reference, PathIndex, Scale, Velocity, and Deserialize
            // reads the same four in the same order.
            e.WriteRef<SceneRenderItem>(particle.RenderItem);
            e.Write(particle.PathIndex);
            e.Write(particle.Scale);
            e.Write(particle.Velocity);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var particle = (Particle)value;
            particle.RenderItem = e.ReadRef<SceneRenderItem>();
            particle.PathIndex = e.Read<float>();
            particle.Scale = e.Read<float>();
            particle.Velocity = e.Read<float>();
        }
    }

    /// <summary>
    /// Сериализатор линии распространения частиц.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsParticlesPath : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ParticlesPath();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Lists only two members, an array of ParticlesKey and a List<Particle>, both given by
            // full type name with null as the fourth argument.
            e.AddProperty("Keys", "StandartBehaviors.SystemBehaviors.ParticlesKey[]", typeof(ParticlesKey[]), null);
            e.AddProperty("Particles", "System.Collections.Generic.List<StandartBehaviors.SystemBehaviors.Particle>", typeof(List<Particle>), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new ParticlesPath();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as ParticlesPath;
            var copy = target as ParticlesPath;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            // Neither collection is assigned directly: the keys array goes through CloneRefArray
            // and the list through CloneRefList, with registration done first as in the Particle
            // class above.
            copy.Keys = e.CloneRefArray<ParticlesKey>(original.Keys);
            copy.Particles = e.CloneRefList<Particle>(original.Particles);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var path = (ParticlesPath)value;
            // Keys are written before Particles, and Deserialize reads them with ReadRefArray1 and
            // then ReadRefList in that same order.
            e.WriteRefArray<ParticlesKey>(path.Keys);
            e.WriteRefList<Particle>(path.Particles);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var path = (ParticlesPath)value;
            path.Keys = e.ReadRefArray1<ParticlesKey>();
            path.Particles = e.ReadRefList<Particle>();
        }
    }
}
