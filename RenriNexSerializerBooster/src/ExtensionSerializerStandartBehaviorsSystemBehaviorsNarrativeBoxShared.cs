/*
 * Converts NarrativeBoxShared, whose single stored member is InternalOptions, a
 * NarrativeBoxInternal reached through the PrefabBehaviorOptions<NarrativeBoxInternal> base type.
 * Cloning, writing and reading each handle it as a reference through CloneRef, WriteRef and
 * ReadRef, and the header declares it as the one property.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsNarrativeBoxShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new NarrativeBoxShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	e.AddProperty("InternalOptions", "StandartBehaviors.SystemBehaviors.NarrativeBoxInternal", typeof(StandartBehaviors.SystemBehaviors.NarrativeBoxInternal), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		NarrativeBoxShared target = new NarrativeBoxShared();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		NarrativeBoxShared src = source as NarrativeBoxShared;
		NarrativeBoxShared tgt = target as NarrativeBoxShared;
		if (null==src) return;
		if (null==tgt) return;
		// The next statement casts both objects to PrefabBehaviorOptions<NarrativeBoxInternal>, so
		// the member it reads and sets is the InternalOptions declared on that base type. It runs
		// after RegisterClone, so the pair exists before the nested CloneRef.
		e.RegisterClone(source, tgt);
		((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>)tgt).InternalOptions = 			e.CloneRef<global::StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>(((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>)src).InternalOptions);
		}

        public void Serialize(object value, SerializeWriter e)
        {
            NarrativeBoxShared obj = (NarrativeBoxShared)value;
            // Writes through the same base-type cast used in cloning and reading, so all three
            // methods touch the same member.
            e.WriteRef<StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>(((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>)obj).InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The next statement reads the single reference back into the base-type
            // InternalOptions. A value that is not a NarrativeBoxShared fails at the cast above.
            NarrativeBoxShared obj = (NarrativeBoxShared)value;
            ((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>)obj).InternalOptions = e.ReadRef<StandartBehaviors.SystemBehaviors.NarrativeBoxInternal>();
        }
    }
}
