/*
 * Connects Platformer.Gui.GuiConnectionShared to the static serialization engine. The type holds
 * one InternalOptions reference to a GuiConnectionInternal, whose own members the
 * GuiConnectionInternal serializer in this set describes. Clone makes a blank object and fills it
 * through CloneMembers. Serialize and Deserialize write and read that one reference in the order
 * SerializeHeader declares it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiGuiConnectionShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Gui.GuiConnectionShared();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Platformer.Gui.GuiConnectionInternal", typeof(Platformer.Gui.GuiConnectionInternal), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Gui.GuiConnectionShared obj = new Platformer.Gui.GuiConnectionShared();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Gui.GuiConnectionShared;
			var oTarget = target as Platformer.Gui.GuiConnectionShared;
			// A null or mistyped source or target ends the copy early, so the target keeps its
			// defaults and is not registered.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// Registration happens before InternalOptions is cloned, so e already has the pairing
			// when CloneRef runs.
			e.RegisterClone(source, oTarget);
			oTarget.InternalOptions = e.CloneRef<Platformer.Gui.GuiConnectionInternal>(oSource.InternalOptions);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Unlike CloneMembers, this cast throws for a value of any other type instead of
			// ignoring it.
			var o = (Platformer.Gui.GuiConnectionShared)value;
			e.WriteRef<Platformer.Gui.GuiConnectionInternal>(o.InternalOptions);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Gui.GuiConnectionShared)value;
			o.InternalOptions = e.ReadRef<Platformer.Gui.GuiConnectionInternal>();
		}
		
	}
}
