/*
 * Connects Platformer.Gui.ComboHintShared to the static serialization engine. The type carries one
 * InternalOptions reference to a ComboHintInternal, and the ComboHintInternal serializer in this
 * set describes that object's own members. Clone builds a blank object and fills it through
 * CloneMembers. Serialize and Deserialize write and read the one reference in the order
 * SerializeHeader declares it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiComboHintShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Gui.ComboHintShared();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Platformer.Gui.ComboHintInternal", typeof(Platformer.Gui.ComboHintInternal), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Gui.ComboHintShared obj = new Platformer.Gui.ComboHintShared();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Gui.ComboHintShared;
			var oTarget = target as Platformer.Gui.ComboHintShared;
			// A source or target of the wrong type, or a null one, leaves the target untouched and
			// unregistered.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// The pair is registered first, so the clone already exists in e before
			// InternalOptions is cloned.
			e.RegisterClone(source, oTarget);
			oTarget.InternalOptions = e.CloneRef<Platformer.Gui.ComboHintInternal>(oSource.InternalOptions);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// This is a hard cast, so values of any other type throw here instead of being skipped
			// as CloneMembers does.
			var o = (Platformer.Gui.ComboHintShared)value;
			e.WriteRef<Platformer.Gui.ComboHintInternal>(o.InternalOptions);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Gui.ComboHintShared)value;
			o.InternalOptions = e.ReadRef<Platformer.Gui.ComboHintInternal>();
		}
		
	}
}
