/*
 * Serializes, clones and instantiates ArrowShared, whose only stored member is InternalOptions, an
 * ArrowInternal. Apart from Instanciate and the construction step in Clone, each method handles
 * the object through its PrefabBehaviorOptions<ArrowInternal> type, which is where InternalOptions
 * is reached. The nested ArrowInternal goes through the Ref variants of clone, write and read,
 * unlike the Url variants ArrowInternal itself uses for its images.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsArrowShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.ArrowShared();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions","StandartBehaviors.SystemBehaviors.ArrowInternal",typeof(StandartBehaviors.SystemBehaviors.ArrowInternal),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.ArrowShared r = new StandartBehaviors.SystemBehaviors.ArrowShared();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			// Source and target are viewed as PrefabBehaviorOptions<ArrowInternal>, so any object
			// of that type, not only an ArrowShared, passes these checks.
			RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal> I = source as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal>;
			RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal> i = target as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal>;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			// The pair is recorded on e before InternalOptions is cloned, so that record already
			// exists while CloneRef runs on the nested object.
			e.RegisterClone(source,i);
			i.InternalOptions = e.CloneRef<StandartBehaviors.SystemBehaviors.ArrowInternal>(I.InternalOptions);
		}
		public void Serialize(object value,SerializeWriter e)
		{
			// With as, a value of another type becomes null here and the next line throws a
			// NullReferenceException, so callers must pass the matching type.
			RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal> r = value as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal>;
			e.WriteRef<StandartBehaviors.SystemBehaviors.ArrowInternal>(r.InternalOptions);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal> r = value as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.SystemBehaviors.ArrowInternal>;
			r.InternalOptions = e.ReadRef<StandartBehaviors.SystemBehaviors.ArrowInternal>();
		}
	}
}
