/*
 * Serializes, clones and creates MapInternalOptions for the engine's static serialization. The
 * object holds one float scale and 25 references: 18 SpriteItem members, then six Mesh2D members,
 * then one TextItem. SerializeHeader, CloneMembers, Serialize and Deserialize all walk these 26
 * members in the same fixed order. The stream is positional, so that order is the format:
 * Serialize writes each member in turn and Deserialize reads each back into the same slot. Clone
 * creates the new instance and lets CloneMembers fill it, which keeps a single member-copying
 * routine shared by both paths.
 */
using System;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using Ivan.Gui;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiMapInternalOptions : Engine.StaticSerialization.IExtensionSerializer,  Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator
	{
	/// <summary>
	/// Returns a blank instance whose members Deserialize can then assign.
	/// </summary>
	public object Instanciate()
	{
		return new MapInternalOptions();
	}

	public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e)
	{
		// Scale is the only value-typed entry; every other entry names a reference type and is
		// handled with the Ref variants in the methods below.
		e.AddProperty("Scale", "System.Single", typeof(System.Single));
		// The 18 SpriteItem entries run from Ivan to Figures. Their order here must match the
		// WriteRef and ReadRef sequences below.
		e.AddProperty("Ivan", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Wolf", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Vasya", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("HelpVasya", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Button", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Lift", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Magnet", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Bridge", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Box", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Trigger", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("OvlGun", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Door", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Casket", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Console", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Ventil", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Monkey", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Enemy", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		e.AddProperty("Figures", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
		// The six Mesh2D entries follow the sprites, from Ladder to RailsAngle.
		e.AddProperty("Ladder", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		e.AddProperty("LiftSplines", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		e.AddProperty("PlatformsTile", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		e.AddProperty("PlatformsAngle", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		e.AddProperty("RailsTile", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		e.AddProperty("RailsAngle", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D));
		// TextIndexes is the last entry and is declared as a single TextItem reference, not a
		// collection.
		e.AddProperty("TextIndexes", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem));
	}

	public object Clone(
				object value, 
				Engine.StaticSerialization.CloneArgs e)
	{
	// A null source yields a null clone, and no instance is created or registered.
	if (value == null)
		return null;
		
		var p = new MapInternalOptions();
	 
	 // Member copying is done in CloneMembers rather than here, so the same routine can copy into
	 // a target that already exists.
	 CloneMembers(value, p, e);

		return p;	
		}
		

	/// <summary>
	/// Copies all 26 members from source to target. It does nothing when either object is not a
	/// MapInternalOptions, which leaves the target at its defaults.
	/// </summary>
	public void CloneMembers(
		object source, 
		object target, 
		Engine.StaticSerialization.CloneArgs e)
	{
		var ob = source as MapInternalOptions;
        var nb = target as MapInternalOptions;

		if (ob == null)
			return;

		if (nb == null)
			return;	 
		// Registration happens before any CloneRef call, so the source-to-clone pairing is
		// recorded before the sprite, mesh and text references are cloned.
		e.RegisterClone(source, nb);
		 
		 // Scale is assigned directly. Each remaining member goes through CloneRef with its
		 // declared type, so the clone's references come from CloneRef rather than being copied
		 // over unchanged.
		 nb.Scale = ob.Scale;
		 nb.Ivan = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Ivan);
		 nb.Wolf = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Wolf);
		 nb.Vasya = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Vasya);
		 nb.HelpVasya = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.HelpVasya);
		 nb.Button = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Button);
		 nb.Lift = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Lift);
		 nb.Magnet = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Magnet);
		 nb.Bridge = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Bridge);
		 nb.Box = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Box);
		 nb.Trigger = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Trigger);
		 nb.OvlGun = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.OvlGun);
		 nb.Door = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Door);
		 nb.Casket = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Casket);
		 nb.Console = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Console);
		 nb.Ventil = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Ventil);
		 nb.Monkey = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Monkey);
		 nb.Enemy = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Enemy);
		 nb.Figures = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(ob.Figures);
		 // The Mesh2D members are cloned in the same order as their header entries, though cloning
		 // itself does not depend on order.
		 nb.Ladder = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.Ladder);
		 nb.LiftSplines = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.LiftSplines);
		 nb.PlatformsTile = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.PlatformsTile);
		 nb.PlatformsAngle = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.PlatformsAngle);
		 nb.RailsTile = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.RailsTile);
		 nb.RailsAngle = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(ob.RailsAngle);
		 // TextIndexes is cloned as a single TextItem reference.
		 nb.TextIndexes = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(ob.TextIndexes);
		 			 }
	 
	public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e)
	{
		// The direct cast throws for any type other than MapInternalOptions, unlike CloneMembers,
		// which skips mismatched types.
		var p = (MapInternalOptions)value;
			// Scale is written first as a float; Deserialize reads it first with Read<float>.
			e.Write(p.Scale);
			// The reference writes start here: 18 SpriteItem, then 6 Mesh2D, then 1 TextItem.
			// Inserting or removing one shifts every later read in Deserialize.
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Ivan);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Wolf);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Vasya);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.HelpVasya);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Button);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Lift);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Magnet);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Bridge);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Box);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Trigger);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.OvlGun);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Door);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Casket);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Console);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Ventil);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Monkey);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Enemy);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(p.Figures);
			// The Mesh2D block starts only after all 18 SpriteItem writes.
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.Ladder);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.LiftSplines);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.PlatformsTile);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.PlatformsAngle);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.RailsTile);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(p.RailsAngle);
			// TextIndexes is the last value in the record.
			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(p.TextIndexes);		
		}
		
	public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e)
	{
		// Fills the given instance in place, reading one value per member in the order Serialize
		// wrote them.
		var p = (MapInternalOptions)value;
			// Scale must be read as float to match the float written by Serialize; any other type
			// here would misalign every later read.
			p.Scale = e.Read<float>();
			p.Ivan = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Wolf = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Vasya = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.HelpVasya = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Button = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Lift = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Magnet = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Bridge = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Box = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Trigger = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.OvlGun = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Door = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Casket = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Console = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Ventil = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Monkey = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Enemy = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			p.Figures = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			// The Mesh2D reads begin after the 18th SpriteItem read (Figures), mirroring the write
			// sequence.
			p.Ladder = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			p.LiftSplines = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			p.PlatformsTile = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			p.PlatformsAngle = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			p.RailsTile = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			p.RailsAngle = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			// The final read pairs with the final WriteRef of TextIndexes.
			p.TextIndexes = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();		
		}
	}
}
