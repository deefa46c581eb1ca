/*
 * Serializes, clones and creates MapObjectContainer for the engine's static serialization. The
 * container holds a System.Type, three single references (OriginSprite, OriginText, OriginFigure)
 * and three lists (Clones, ClonesText, ClonesFigures). The single references use the Ref calls and
 * the lists use the RefList calls on the writer, reader and clone arguments. Every method visits
 * the seven members in the header's order, which Serialize and Deserialize must keep exactly
 * because the stream is read back by position.
 */
using System;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using Ivan.Gui;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiMapObjectContainer : Engine.StaticSerialization.IExtensionSerializer,  Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator
	{
	public object Instanciate()
	{
		return new MapObjectContainer();
	}

	public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e)
	{
		// The Type member is declared as System.Type and is treated like the other reference
		// members, through WriteRef, ReadRef and CloneRef.
		e.AddProperty("Type", "System.Type", typeof(System.Type));
		e.AddProperty("OriginSprite", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("OriginText", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem));
		e.AddProperty("OriginFigure", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		// Three list entries follow the single references: two of SpriteItem and one of TextItem.
		e.AddProperty("Clones", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SpriteItem>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SpriteItem>));
		e.AddProperty("ClonesText", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.TextItem>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.TextItem>));
		e.AddProperty("ClonesFigures", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SpriteItem>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SpriteItem>));
	}

	public object Clone(
				object value, 
				Engine.StaticSerialization.CloneArgs e)
	{
	// A null source returns null without creating a container.
	if (value == null)
		return null;
		
		var p = new MapObjectContainer();
	 
	 CloneMembers(value, p, e);

		return p;	
		}
		

	/// <summary>
	/// Copies the seven members only when both objects are MapObjectContainer; otherwise it returns
	/// with the target untouched.
	/// </summary>
	public void CloneMembers(
		object source, 
		object target, 
		Engine.StaticSerialization.CloneArgs e)
	{
		var ob = source as MapObjectContainer;
        var nb = target as MapObjectContainer;

		if (ob == null)
			return;

		if (nb == null)
			return;	 
		// The pairing is registered before the references and lists are cloned, so it is already
		// recorded during those CloneRef and CloneRefList calls.
		e.RegisterClone(source, nb); 
		 nb.Type = e.CloneRef<System.Type>(ob.Type);
		 nb.OriginSprite = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.OriginSprite);
		 nb.OriginText = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(ob.OriginText);
		 nb.OriginFigure = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.OriginFigure);
		 // Lists go through CloneRefList rather than plain assignment, so the clone's list comes
		 // from CloneRefList instead of being the source's list object.
		 nb.Clones = e.CloneRefList<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Clones);
		 nb.ClonesText = e.CloneRefList<RenriNex.Objects.Models.Entities.TextItem>(ob.ClonesText);
		 nb.ClonesFigures = e.CloneRefList<RenriNex.Objects.Models.Entities.SpriteItem>(ob.ClonesFigures);
		 			 }
	 
	public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e)
	{
		// The cast throws for any type other than MapObjectContainer.
		var p = (MapObjectContainer)value;
			e.WriteRef<System.Type>(p.Type);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.OriginSprite);
			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(p.OriginText);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.OriginFigure);
			// The three lists are written after all four single references; Deserialize relies on
			// that split.
			e.WriteRefList<RenriNex.Objects.Models.Entities.SpriteItem>(p.Clones);
			e.WriteRefList<RenriNex.Objects.Models.Entities.TextItem>(p.ClonesText);
			e.WriteRefList<RenriNex.Objects.Models.Entities.SpriteItem>(p.ClonesFigures);		
		}
		
	public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e)
	{
		// Reads mirror Serialize one for one: four ReadRef calls, then three ReadRefList calls.
		var p = (MapObjectContainer)value;
			p.Type = e.ReadRef<System.Type>();
			p.OriginSprite = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.OriginText = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			p.OriginFigure = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Clones = e.ReadRefList<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.ClonesText = e.ReadRefList<RenriNex.Objects.Models.Entities.TextItem>();
			p.ClonesFigures = e.ReadRefList<RenriNex.Objects.Models.Entities.SpriteItem>();		
		}
	}
}
