/*
 * Connects Platformer.Gui.DialogueInternal to the static serialization engine through four
 * references: Text, a UILabel, and CharacterContainer, Left and Right, which are MeshSpriteItems.
 * SerializeHeader, CloneMembers, Serialize and Deserialize all handle these in the same order. The
 * stream stores only values and no names, so that order is the contract between writer and reader.
 * Instanciate and Clone both start from a default-constructed DialogueInternal.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiDialogueInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Gui.DialogueInternal();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The declared order here (Text, CharacterContainer, Left, Right) is repeated in
			// Serialize and Deserialize.
			e.AddProperty("Text", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("CharacterContainer", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
			e.AddProperty("Left", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
			e.AddProperty("Right", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Gui.DialogueInternal obj = new Platformer.Gui.DialogueInternal();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Gui.DialogueInternal;
			var oTarget = target as Platformer.Gui.DialogueInternal;
			// The copy stops without registering anything when either side is null or not a
			// DialogueInternal.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// Registration comes before the four CloneRef calls, so the pairing is already in e
			// while the members are cloned.
			e.RegisterClone(source, oTarget);
			oTarget.Text = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(oSource.Text);
			oTarget.CharacterContainer = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(oSource.CharacterContainer);
			oTarget.Left = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(oSource.Left);
			oTarget.Right = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(oSource.Right);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o = (Platformer.Gui.DialogueInternal)value;
			// The four writes are positional, and Deserialize must read them back in exactly this
			// sequence.
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(o.Text);
			e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(o.CharacterContainer);
			e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(o.Left);
			e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(o.Right);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Gui.DialogueInternal)value;
			o.Text = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			o.CharacterContainer = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
			// Left and Right share a type, so swapping these two reads would still compile but
			// would silently exchange the two sprites.
			o.Left = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
			o.Right = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
		}
		
	}
}
