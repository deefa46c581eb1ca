/*
 * Gives VkFriendsDataSource the serializer, cloner and instantiator members while storing no
 * state: the header declares no properties, Serialize writes nothing and Deserialize reads
 * nothing.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsVkFriendsDataSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.VkFriendsDataSource();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}
		/// <summary>
		/// Returns null for null input. Otherwise it returns a newly constructed
		/// VkFriendsDataSource, into which CloneMembers copies nothing beyond recording the pair on
		/// e.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.VkFriendsDataSource r = new StandartBehaviors.SystemBehaviors.VkFriendsDataSource();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.VkFriendsDataSource I = source as StandartBehaviors.SystemBehaviors.VkFriendsDataSource;
			StandartBehaviors.SystemBehaviors.VkFriendsDataSource i = target as StandartBehaviors.SystemBehaviors.VkFriendsDataSource;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
		}
		public void Serialize(object value,SerializeWriter e)
		{
		}
		/// <summary>
		/// Leaves the passed instance exactly as it was, since no data was written for it.
		/// </summary>
		public void Deserialize(object value,SerializeReader e)
		{
		}
	}
}
