/*
 * Connects Platformer.Scenes.Map.MapBehaviorShared to the static serialization engine. The type
 * has no serialized members: the header declares nothing, Serialize writes nothing and Deserialize
 * reads nothing. Cloning creates a fresh default instance and registers it against the source.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerScenesMapMapBehaviorShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Scenes.Map.MapBehaviorShared();
		}
		


		/// <summary>
		/// With no properties declared, the stream has no entries for this type, and Serialize and
		/// Deserialize must stay empty to match.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Scenes.Map.MapBehaviorShared obj = new Platformer.Scenes.Map.MapBehaviorShared();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Scenes.Map.MapBehaviorShared;
			var oTarget = target as Platformer.Scenes.Map.MapBehaviorShared;
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// This registration is the entire copy, because the type has no members for
			// CloneMembers to transfer.
			e.RegisterClone(source, oTarget);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}
		
	}
}
