/*
 * Serializes and clones TerrainFillBehaviorOptions, which holds six float settings for an
 * animation duration and for particle offset, scale and velocity. Every method handles the six in
 * one fixed order, so the header, the clone copy, the writer and the reader line up member by
 * member.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор параметров заполнения terrain.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsTerrainFillBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new TerrainFillBehaviorOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The fourth arguments are 0.3, 5, 5, 10, 2 and 5 in order, and they are carried into
            // the header alongside each name.
            e.AddProperty("AnimationDuration", "System.Single", typeof(float), 0.3F);
            e.AddProperty("ParticlesOffset", "System.Single", typeof(float), 5F);
            e.AddProperty("ParticlesMinScale", "System.Single", typeof(float), 5F);
            e.AddProperty("ParticlesMaxScale", "System.Single", typeof(float), 10F);
            e.AddProperty("ParticlesMinVelocity", "System.Single", typeof(float), 2F);
            e.AddProperty("ParticlesMaxVelocity", "System.Single", typeof(float), 5F);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new TerrainFillBehaviorOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as TerrainFillBehaviorOptions;
            var copy = target as TerrainFillBehaviorOptions;
            if (original == null || copy == null)
            {
                return;
            }

            // All six members are plain floats, so assignment copies their values and the clone
            // shares nothing with the source through them.
            e.RegisterClone(source, copy);
            copy.AnimationDuration = original.AnimationDuration;
            copy.ParticlesOffset = original.ParticlesOffset;
            copy.ParticlesMinScale = original.ParticlesMinScale;
            copy.ParticlesMaxScale = original.ParticlesMaxScale;
            copy.ParticlesMinVelocity = original.ParticlesMinVelocity;
            copy.ParticlesMaxVelocity = original.ParticlesMaxVelocity;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var options = (TerrainFillBehaviorOptions)value;
            // Writes six floats back to back with no count or names, so one object always
            // contributes exactly six float values.
            e.Write(options.AnimationDuration);
            e.Write(options.ParticlesOffset);
            e.Write(options.ParticlesMinScale);
            e.Write(options.ParticlesMaxScale);
            e.Write(options.ParticlesMinVelocity);
            e.Write(options.ParticlesMaxVelocity);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (TerrainFillBehaviorOptions)value;
            // Each Read<float> consumes the next value. Inserting a member here without matching
            // it in Serialize shifts every later value; for example, ParticlesOffset would receive
            // what was written as ParticlesMinScale.
            options.AnimationDuration = e.Read<float>();
            options.ParticlesOffset = e.Read<float>();
            options.ParticlesMinScale = e.Read<float>();
            options.ParticlesMaxScale = e.Read<float>();
            options.ParticlesMinVelocity = e.Read<float>();
            options.ParticlesMaxVelocity = e.Read<float>();
        }
    }
}
