/*
 * Serializes and clones SceneResourcesContainer, whose only member is a list of strings named
 * Resources. Clone makes a new container, and CloneMembers sets its list from e.CloneStringList.
 * Serialize and Deserialize pass the list to WriteStringList and ReadStringList.
 * PackageCommonOptions uses this type as the value of its SceneResourcesMapping dictionary.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsSceneResourcesContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.SceneResourcesContainer ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Resources", "System.Collections.Generic.List<System.String>", typeof(global::System.Collections.Generic.List<string>), default(object));
		}
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.SceneResourcesContainer ();
			CloneMembers (value, res, e);
			return res;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.SceneResourcesContainer;
			var res = target as global::RenriNex.Objects.Models.Options.SceneResourcesContainer;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.Resources = e.CloneStringList (obj.Resources);
		}
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.SceneResourcesContainer)value;
			e.WriteStringList (obj.Resources);
		}
		/// <summary>
		/// Assigns the list read from the stream to Resources on the passed container, replacing
		/// whatever list it held.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.SceneResourcesContainer)value;
			obj.Resources = e.ReadStringList ();
		}
	}
}
