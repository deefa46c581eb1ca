/*
 * Connects Platformer.Scenes.Map.MapPinShared to the static serialization engine. The type holds
 * one InternalOptions reference to a MapPinInternal, and the MapPinInternal serializer in this set
 * covers that object's Pin, PinShadow and Title. Clone builds a default MapPinShared and fills it
 * through CloneMembers. Serialize and Deserialize transfer the single reference in the order
 * SerializeHeader declares it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerScenesMapMapPinShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Scenes.Map.MapPinShared();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Platformer.Scenes.Map.MapPinInternal", typeof(Platformer.Scenes.Map.MapPinInternal), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Scenes.Map.MapPinShared obj = new Platformer.Scenes.Map.MapPinShared();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Scenes.Map.MapPinShared;
			var oTarget = target as Platformer.Scenes.Map.MapPinShared;
			// A null or wrongly typed source or target returns early, with nothing registered.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// Registering before InternalOptions is cloned puts the new object into e before
			// CloneRef runs.
			e.RegisterClone(source, oTarget);
			oTarget.InternalOptions = e.CloneRef<Platformer.Scenes.Map.MapPinInternal>(oSource.InternalOptions);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// A value that is not a MapPinShared throws at this cast, and a null one fails when
			// its member is read.
			var o = (Platformer.Scenes.Map.MapPinShared)value;
			e.WriteRef<Platformer.Scenes.Map.MapPinInternal>(o.InternalOptions);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Scenes.Map.MapPinShared)value;
			o.InternalOptions = e.ReadRef<Platformer.Scenes.Map.MapPinInternal>();
		}
		
	}
}
