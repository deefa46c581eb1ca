/*
 * Lets the static serializer create, describe, deep-copy, write and read a
 * GridViewCameraShopShared, whose nine members are all strings. The header, CloneMembers,
 * Serialize and Deserialize list the members in one shared order. Serialize and Deserialize depend
 * on that order because the stream holds bare values without names.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiGridViewGridViewCameraShopShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	/// <summary>
	/// Only constructs the object; no member is set here.
	/// </summary>
	public object Instanciate() 
	{
		return new Platformer.Gui.GridView.GridViewCameraShopShared();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		// Names and type names here must match the members and the order that Serialize uses.
		e.AddProperty("LayerMoney", "System.String", typeof(string), null);
		e.AddProperty("LayerArmor", "System.String", typeof(string), null);
		e.AddProperty("LayerWeapon", "System.String", typeof(string), null);
		e.AddProperty("LayerPotions", "System.String", typeof(string), null);
		e.AddProperty("PathButtonMoney", "System.String", typeof(string), null);
		e.AddProperty("PathButtonArmor", "System.String", typeof(string), null);
		e.AddProperty("PathButtonWeapon", "System.String", typeof(string), null);
		e.AddProperty("PathButtonPotion", "System.String", typeof(string), null);
		e.AddProperty("PathMeshResourcesContainer", "System.String", typeof(string), null);
	}
	
		
	/// <summary>
	/// Null gives null. A value of another type makes CloneMembers return early, leaving the new
	/// instance unfilled.
	/// </summary>
	public object Clone(object value, CloneArgs e) 
	{
		if (value == null) return null;
		var item = new Platformer.Gui.GridView.GridViewCameraShopShared();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.GridView.GridViewCameraShopShared;
		var dst = target as Platformer.Gui.GridView.GridViewCameraShopShared;

		if (src == null) return;
		if (dst == null) return;

		// The pair is recorded in CloneArgs before any member is assigned.
		e.RegisterClone(source, dst);

		// Every member is a string, so plain assignment is enough: strings are immutable, and the
		// source and copy can share them.
		dst.LayerMoney = src.LayerMoney;

		dst.LayerArmor = src.LayerArmor;

		dst.LayerWeapon = src.LayerWeapon;

		dst.LayerPotions = src.LayerPotions;

		dst.PathButtonMoney = src.PathButtonMoney;

		dst.PathButtonArmor = src.PathButtonArmor;

		dst.PathButtonWeapon = src.PathButtonWeapon;

		dst.PathButtonPotion = src.PathButtonPotion;

		dst.PathMeshResourcesContainer = src.PathMeshResourcesContainer;

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		// A value of another type throws InvalidCastException, and null fails at the first
		// property read.
		var src = (Platformer.Gui.GridView.GridViewCameraShopShared)value;

		e.Write(src.LayerMoney);

		e.Write(src.LayerArmor);

		e.Write(src.LayerWeapon);

		e.Write(src.LayerPotions);

		e.Write(src.PathButtonMoney);

		e.Write(src.PathButtonArmor);

		e.Write(src.PathButtonWeapon);

		e.Write(src.PathButtonPotion);

		e.Write(src.PathMeshResourcesContainer);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		// Each ReadString consumes the next value, so LayerMoney must stay first and
		// PathMeshResourcesContainer last, as in Serialize.
		var dst = (Platformer.Gui.GridView.GridViewCameraShopShared)value;

		dst.LayerMoney = e.ReadString();

		dst.LayerArmor = e.ReadString();

		dst.LayerWeapon = e.ReadString();

		dst.LayerPotions = e.ReadString();

		dst.PathButtonMoney = e.ReadString();

		dst.PathButtonArmor = e.ReadString();

		dst.PathButtonWeapon = e.ReadString();

		dst.PathButtonPotion = e.ReadString();

		dst.PathMeshResourcesContainer = e.ReadString();


	}
}

}
