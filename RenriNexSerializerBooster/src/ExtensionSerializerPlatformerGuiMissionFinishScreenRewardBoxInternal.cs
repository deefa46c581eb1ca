/*
 * Handles a RewardBoxInternal for the static serializer. Three members, a Rectangle, a UILabel and
 * a UIButton, go through the generic CloneRef, WriteRef and ReadRef calls with their type as the
 * argument. The string PathToResourceMeshes is copied, written and read as a plain value. All four
 * member walks share one order, which Serialize and Deserialize must keep identical.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionFinishScreenRewardBoxInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionFinishScreen.RewardBoxInternal();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("SlotsBounds", "RenriNex.Objects.Models.Entities.Rectangle", typeof(RenriNex.Objects.Models.Entities.Rectangle), null);
		e.AddProperty("Title", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
		e.AddProperty("Ok", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
		// Unlike the other entries, this one passes "gui/items" instead of null as the last
		// argument.
		e.AddProperty("PathToResourceMeshes", "System.String", typeof(string), "gui/items");
	}
	
		
	public object Clone(object value, CloneArgs e) 
	{
		// Null gives null. A value of another type leaves the new instance unfilled because
		// CloneMembers returns early.
		if (value == null) return null;
		var item = new Platformer.Gui.MissionFinishScreen.RewardBoxInternal();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionFinishScreen.RewardBoxInternal;
		var dst = target as Platformer.Gui.MissionFinishScreen.RewardBoxInternal;

		if (src == null) return;
		if (dst == null) return;

		// The pair is recorded before the CloneRef calls below, so it is already in CloneArgs
		// while the nested members are cloned.
		e.RegisterClone(source, dst);

		dst.SlotsBounds = e.CloneRef<RenriNex.Objects.Models.Entities.Rectangle>(src.SlotsBounds);

		dst.Title = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);

		dst.Ok = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Ok);

		// This member is a string, so it is assigned directly rather than cloned.
		dst.PathToResourceMeshes = src.PathToResourceMeshes;

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		var src = (Platformer.Gui.MissionFinishScreen.RewardBoxInternal)value;

		e.WriteRef<RenriNex.Objects.Models.Entities.Rectangle>(src.SlotsBounds);

		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);

		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Ok);

		e.Write(src.PathToResourceMeshes);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		var dst = (Platformer.Gui.MissionFinishScreen.RewardBoxInternal)value;

		// Reads in the same order Serialize wrote: the three references first, then the string.
		dst.SlotsBounds = e.ReadRef<RenriNex.Objects.Models.Entities.Rectangle>();

		dst.Title = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();

		dst.Ok = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();

		dst.PathToResourceMeshes = e.ReadString();


	}
}

}
