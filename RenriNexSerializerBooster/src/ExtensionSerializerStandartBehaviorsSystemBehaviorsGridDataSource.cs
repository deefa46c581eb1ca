/*
 * Gives GridDataSource the same serializer, cloner and instantiator members as the other behaviors
 * while storing none of its state: the header declares nothing, Serialize writes nothing and
 * Deserialize reads nothing.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsGridDataSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.GridDataSource();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.GridDataSource r = new StandartBehaviors.SystemBehaviors.GridDataSource();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.GridDataSource I = source as StandartBehaviors.SystemBehaviors.GridDataSource;
			StandartBehaviors.SystemBehaviors.GridDataSource i = target as StandartBehaviors.SystemBehaviors.GridDataSource;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			// A clone is therefore a freshly constructed GridDataSource whose only link to the
			// source is this registration on e.
			e.RegisterClone(source,i);
		}
		/// <summary>
		/// Writes nothing; the matching Deserialize reads nothing, so the two stay in step.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
		}
		public void Deserialize(object value,SerializeReader e)
		{
		}
	}
}
