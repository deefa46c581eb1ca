/*
 * Converts ParticlesKey, which holds a Position vector and a ParticlesTransform. Position is
 * assigned directly when cloning and passed through Write<Vector> and Read<Vector>. Transform goes
 * through CloneRef, WriteRef and ReadRef, like the other object members in these converters.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsParticlesKey : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new ParticlesKey();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
        	e.AddProperty("Transform", "StandartBehaviors.SystemBehaviors.ParticlesTransform", typeof(StandartBehaviors.SystemBehaviors.ParticlesTransform), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		ParticlesKey target = new ParticlesKey();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		ParticlesKey src = source as ParticlesKey;
		ParticlesKey tgt = target as ParticlesKey;
		if (null==src) return;
		if (null==tgt) return;
		e.RegisterClone(source, tgt);
		// Position is copied by assignment, not CloneRef. Transform below goes through CloneRef
		// after the pair has been registered.
		tgt.Position = src.Position;
		tgt.Transform = e.CloneRef<StandartBehaviors.SystemBehaviors.ParticlesTransform>(src.Transform);
		}

        public void Serialize(object value, SerializeWriter e)
        {
            // A value that is not a ParticlesKey throws at this cast.
            ParticlesKey obj = (ParticlesKey)value;
            e.Write<RenriNex.Mathematics.Vector>(obj.Position);
            e.WriteRef<StandartBehaviors.SystemBehaviors.ParticlesTransform>(obj.Transform);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            ParticlesKey obj = (ParticlesKey)value;
            // Reads Position and then Transform, the order in which Serialize wrote them and the
            // header declared them.
            obj.Position = e.Read<RenriNex.Mathematics.Vector>();
            obj.Transform = e.ReadRef<StandartBehaviors.SystemBehaviors.ParticlesTransform>();
        }
    }
}
