/*
 * Connects Platformer.Gui.ComboHintInternal to the static serialization engine. The type's only
 * state here is a single Ring reference to a Mesh2D. Instanciate and Clone create blank objects
 * with the default constructor, and Clone passes the copying to CloneMembers. Serialize and
 * Deserialize move Ring to and from the stream as a reference, matching the one property declared
 * in SerializeHeader.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiComboHintInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Gui.ComboHintInternal();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Ring", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Gui.ComboHintInternal obj = new Platformer.Gui.ComboHintInternal();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Gui.ComboHintInternal;
			var oTarget = target as Platformer.Gui.ComboHintInternal;
			// If the source or target is null or of another type, the copy ends silently before
			// anything is registered.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// Registering the pair before Ring is cloned means e already holds the new target when
			// CloneRef runs.
			e.RegisterClone(source, oTarget);
			oTarget.Ring = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(oSource.Ring);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The cast throws if value is not a ComboHintInternal, and a null value fails when
			// Ring is read.
			var o = (Platformer.Gui.ComboHintInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(o.Ring);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Gui.ComboHintInternal)value;
			o.Ring = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
		}
		
	}
}
