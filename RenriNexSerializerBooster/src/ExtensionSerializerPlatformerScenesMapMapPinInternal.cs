/*
 * Connects Platformer.Scenes.Map.MapPinInternal to the static serialization engine through three
 * references: Pin and PinShadow, which are MeshSpriteItems, and Title, a UILabel. SerializeHeader,
 * CloneMembers, Serialize and Deserialize visit these in the same order. The stream carries no
 * names, so the read sequence has to match the write sequence. Instanciate and Clone both begin
 * with a default-constructed MapPinInternal.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerScenesMapMapPinInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Scenes.Map.MapPinInternal();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Pin", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
			e.AddProperty("PinShadow", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
			e.AddProperty("Title", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Scenes.Map.MapPinInternal obj = new Platformer.Scenes.Map.MapPinInternal();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Scenes.Map.MapPinInternal;
			var oTarget = target as Platformer.Scenes.Map.MapPinInternal;
			// When either side is null or not a MapPinInternal, nothing is copied or registered.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// The pair is registered before the three CloneRef calls, so e already knows the new
			// pin while its members are cloned.
			e.RegisterClone(source, oTarget);
			oTarget.Pin = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(oSource.Pin);
			oTarget.PinShadow = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(oSource.PinShadow);
			oTarget.Title = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(oSource.Title);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o = (Platformer.Scenes.Map.MapPinInternal)value;
			// Values are written by position (Pin, PinShadow, Title), and Deserialize reads them
			// back in this order.
			e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(o.Pin);
			e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(o.PinShadow);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(o.Title);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Scenes.Map.MapPinInternal)value;
			// Pin and PinShadow have the same type, so exchanging these two reads would compile
			// but would swap the pin and its shadow.
			o.Pin = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
			o.PinShadow = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
			o.Title = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
		}
		
	}
}
