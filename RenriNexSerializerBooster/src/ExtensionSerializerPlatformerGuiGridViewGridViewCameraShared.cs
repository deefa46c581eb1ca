/*
 * Gives the static serializer what it needs for a GridViewCameraShared: a blank instance, a header
 * of its thirteen members, a member-by-member copy, and a positional write and read. The header,
 * CloneMembers, Serialize and Deserialize walk the same members in one order, twelve strings and
 * then a string array. The stream holds bare values without names, so the write and read sequences
 * must match exactly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiGridViewGridViewCameraShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	/// <summary>
	/// Only constructs the object; no member is set here.
	/// </summary>
	public object Instanciate() 
	{
		return new Platformer.Gui.GridView.GridViewCameraShared();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		// Each entry passes the member name, its full type name and its runtime type, with null
		// last; keep this list in the same order as Serialize.
		e.AddProperty("LayerArmorAlex", "System.String", typeof(string), null);
		e.AddProperty("LayerWeaponAlex", "System.String", typeof(string), null);
		e.AddProperty("LayerArmorDobr", "System.String", typeof(string), null);
		e.AddProperty("LayerWeaponDobr", "System.String", typeof(string), null);
		e.AddProperty("LayerArmorIlli", "System.String", typeof(string), null);
		e.AddProperty("LayerWeaponIlli", "System.String", typeof(string), null);
		e.AddProperty("LayerPotions", "System.String", typeof(string), null);
		e.AddProperty("PathButtonArmor", "System.String", typeof(string), null);
		e.AddProperty("PathButtonWeapon", "System.String", typeof(string), null);
		e.AddProperty("PathButtonPotion", "System.String", typeof(string), null);
		e.AddProperty("PathDragDropItem", "System.String", typeof(string), null);
		e.AddProperty("PathMeshResourcesContainer", "System.String", typeof(string), null);
		e.AddProperty("PotionSlotsPathes", "System.String[]", typeof(string[]), null);
	}
	
		
	/// <summary>
	/// Null gives null. For a value of another type, CloneMembers returns early, so the new
	/// instance comes back unfilled.
	/// </summary>
	public object Clone(object value, CloneArgs e) 
	{
		if (value == null) return null;
		var item = new Platformer.Gui.GridView.GridViewCameraShared();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.GridView.GridViewCameraShared;
		var dst = target as Platformer.Gui.GridView.GridViewCameraShared;

		if (src == null) return;
		if (dst == null) return;

		// The source and copy are recorded in CloneArgs before any member is copied.
		e.RegisterClone(source, dst);

		// Strings are immutable, so the copy can share them with the source.
		dst.LayerArmorAlex = src.LayerArmorAlex;

		dst.LayerWeaponAlex = src.LayerWeaponAlex;

		dst.LayerArmorDobr = src.LayerArmorDobr;

		dst.LayerWeaponDobr = src.LayerWeaponDobr;

		dst.LayerArmorIlli = src.LayerArmorIlli;

		dst.LayerWeaponIlli = src.LayerWeaponIlli;

		dst.LayerPotions = src.LayerPotions;

		dst.PathButtonArmor = src.PathButtonArmor;

		dst.PathButtonWeapon = src.PathButtonWeapon;

		dst.PathButtonPotion = src.PathButtonPotion;

		dst.PathDragDropItem = src.PathDragDropItem;

		dst.PathMeshResourcesContainer = src.PathMeshResourcesContainer;

		// Unlike the strings above, the array goes through CloneArgs instead of plain assignment.
		dst.PotionSlotsPathes = e.CloneStringArray(src.PotionSlotsPathes);

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		// A value of another type throws InvalidCastException, and null fails at the first
		// property read.
		var src = (Platformer.Gui.GridView.GridViewCameraShared)value;

		e.Write(src.LayerArmorAlex);

		e.Write(src.LayerWeaponAlex);

		e.Write(src.LayerArmorDobr);

		e.Write(src.LayerWeaponDobr);

		e.Write(src.LayerArmorIlli);

		e.Write(src.LayerWeaponIlli);

		e.Write(src.LayerPotions);

		e.Write(src.PathButtonArmor);

		e.Write(src.PathButtonWeapon);

		e.Write(src.PathButtonPotion);

		e.Write(src.PathDragDropItem);

		e.Write(src.PathMeshResourcesContainer);

		e.WriteStringArray(src.PotionSlotsPathes);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		// Fills an existing object. Each ReadString takes the next value, so the reads follow
		// Serialize's writes one for one, ending with ReadStringArray1.
		var dst = (Platformer.Gui.GridView.GridViewCameraShared)value;

		dst.LayerArmorAlex = e.ReadString();

		dst.LayerWeaponAlex = e.ReadString();

		dst.LayerArmorDobr = e.ReadString();

		dst.LayerWeaponDobr = e.ReadString();

		dst.LayerArmorIlli = e.ReadString();

		dst.LayerWeaponIlli = e.ReadString();

		dst.LayerPotions = e.ReadString();

		dst.PathButtonArmor = e.ReadString();

		dst.PathButtonWeapon = e.ReadString();

		dst.PathButtonPotion = e.ReadString();

		dst.PathDragDropItem = e.ReadString();

		dst.PathMeshResourcesContainer = e.ReadString();

		dst.PotionSlotsPathes = e.ReadStringArray1();


	}
}

}
