/*
 * Hooks AStar into the static serializer and cloner without any member data: Instanciate and Clone
 * each build a fresh AStar, CloneMembers only records the source-to-copy pair, and
 * SerializeHeader, Serialize and Deserialize have empty bodies, so no AStar fields are declared,
 * written or read.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities.GraphObjects;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesGraphObjectsGraphAStar : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		

		public object Instanciate ()
		{
			return new AStar ();
		}
		public void SerializeHeader (SerializeHeaderArgs  e)
		{
		}
		public object Clone (object value, CloneArgs  e)
		{
			// A null source gives null rather than a new AStar.
			if (value == null) {
				return null;
			}
			AStar output = new AStar ();
			CloneMembers (value, output, e);
			return output;
		}
		public void CloneMembers (object source, object target, CloneArgs  e)
		{
			AStar sourceObj = source as AStar;
			AStar targetObj = target as AStar;
			if (sourceObj == null) {
				return;
			}
			if (targetObj == null) {
				return;
			}
			e.RegisterClone (source, targetObj);
		}
		public void Serialize (object value, SerializeWriter  e)
		{
		}
		public void Deserialize (object value, SerializeReader  e)
		{
		}
	}
}
