/*
 * Lets the static serializer create, copy, write and read a RewardLootInternal. It has three
 * reference members: a MeshSpriteItem named Image and two UILabels, Count and Title. Each goes
 * through the generic CloneRef, WriteRef or ReadRef call. The header, clone, write and read steps
 * all use the order Image, Count, Title.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionFinishScreenRewardLootInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionFinishScreen.RewardLootInternal();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("Image", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
		// Count is a UILabel here, not a number, as its type name and typeof show.
		e.AddProperty("Count", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
		e.AddProperty("Title", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
	}
	
		
	public object Clone(object value, CloneArgs e) 
	{
		// Null gives null. A value of another type leaves the returned instance unfilled.
		if (value == null) return null;
		var item = new Platformer.Gui.MissionFinishScreen.RewardLootInternal();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionFinishScreen.RewardLootInternal;
		var dst = target as Platformer.Gui.MissionFinishScreen.RewardLootInternal;

		if (src == null) return;
		if (dst == null) return;

		// The pair is recorded before the three CloneRef calls, so it exists in CloneArgs while
		// they run.
		e.RegisterClone(source, dst);

		dst.Image = e.CloneRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(src.Image);

		dst.Count = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Count);

		dst.Title = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		var src = (Platformer.Gui.MissionFinishScreen.RewardLootInternal)value;

		e.WriteRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>(src.Image);

		// Count and Title are both UILabel. If this order and Deserialize's order drifted apart,
		// nothing would fail on type, and the two labels would come back exchanged.
		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Count);

		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		var dst = (Platformer.Gui.MissionFinishScreen.RewardLootInternal)value;

		dst.Image = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();

		dst.Count = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();

		dst.Title = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();


	}
}

}
