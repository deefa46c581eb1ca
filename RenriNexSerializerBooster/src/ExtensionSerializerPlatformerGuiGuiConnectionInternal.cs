/*
 * Connects Platformer.Gui.GuiConnectionInternal to the static serialization engine. Status, a
 * UILabel, and Retry, a UIButton, travel as references through the Ref calls. The three
 * ResourceText members, TextConnecting, TextConnectionError and TextNoConnection, travel through
 * the Url variants. SerializeHeader, CloneMembers, Serialize and Deserialize keep these five
 * members in the same order, and the reader depends on that order because nothing names the values
 * in the stream. Instanciate and Clone both start from a default-constructed object.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiGuiConnectionInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Gui.GuiConnectionInternal();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Status", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("Retry", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
			// The three ResourceText properties are declared with the same type as the others but
			// are handled by the Url calls further down.
			e.AddProperty("TextConnecting", "RenriNex.Objects.Models.Resources.ResourceText", typeof(RenriNex.Objects.Models.Resources.ResourceText), null);
			e.AddProperty("TextConnectionError", "RenriNex.Objects.Models.Resources.ResourceText", typeof(RenriNex.Objects.Models.Resources.ResourceText), null);
			e.AddProperty("TextNoConnection", "RenriNex.Objects.Models.Resources.ResourceText", typeof(RenriNex.Objects.Models.Resources.ResourceText), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Gui.GuiConnectionInternal obj = new Platformer.Gui.GuiConnectionInternal();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Gui.GuiConnectionInternal;
			var oTarget = target as Platformer.Gui.GuiConnectionInternal;
			// When either argument is null or not a GuiConnectionInternal, the method returns
			// before registering anything.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// Registering the pair first puts the target into e before any of the five members is
			// cloned.
			e.RegisterClone(source, oTarget);
			oTarget.Status = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(oSource.Status);
			oTarget.Retry = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(oSource.Retry);
			// The texts use CloneUrl, not CloneRef, and changing one kind of call without the
			// matching Write and Read calls would break the symmetry between them.
			oTarget.TextConnecting = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceText>(oSource.TextConnecting);
			oTarget.TextConnectionError = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceText>(oSource.TextConnectionError);
			oTarget.TextNoConnection = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceText>(oSource.TextNoConnection);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o = (Platformer.Gui.GuiConnectionInternal)value;
			// Five values are written positionally: two Refs, then three Urls, in the order
			// Deserialize reads them.
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(o.Status);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(o.Retry);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceText>(o.TextConnecting);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceText>(o.TextConnectionError);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceText>(o.TextNoConnection);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Gui.GuiConnectionInternal)value;
			o.Status = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			o.Retry = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
			// The three text reads share one type, so reordering them would compile but would mix
			// up the connecting, error and no-connection texts.
			o.TextConnecting = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceText>();
			o.TextConnectionError = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceText>();
			o.TextNoConnection = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceText>();
		}
		
	}
}
