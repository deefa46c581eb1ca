/*
 * Serializes and clones a RewardLootShared. The integer Count is copied and streamed as a plain
 * value, while InternalOptions, a RewardLootInternal, goes through the generic reference calls.
 * Count comes first in the header, the copy, the stream and the read.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionFinishScreenRewardLootShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionFinishScreen.RewardLootShared();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("Count", "System.Int32", typeof(int), null);
		e.AddProperty("InternalOptions", "Platformer.Gui.MissionFinishScreen.RewardLootInternal", typeof(Platformer.Gui.MissionFinishScreen.RewardLootInternal), null);
	}
	
		
	public object Clone(object value, CloneArgs e) 
	{
		// Null gives null. A value of another type yields a new, unfilled instance.
		if (value == null) return null;
		var item = new Platformer.Gui.MissionFinishScreen.RewardLootShared();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionFinishScreen.RewardLootShared;
		var dst = target as Platformer.Gui.MissionFinishScreen.RewardLootShared;

		if (src == null) return;
		if (dst == null) return;

		e.RegisterClone(source, dst);

		// An int is a value type, so assignment copies it outright.
		dst.Count = src.Count;

		dst.InternalOptions = e.CloneRef<Platformer.Gui.MissionFinishScreen.RewardLootInternal>(src.InternalOptions);

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		var src = (Platformer.Gui.MissionFinishScreen.RewardLootShared)value;

		// Read back with Read<int> in Deserialize, where it must also stay ahead of the
		// InternalOptions reference.
		e.Write(src.Count);

		e.WriteRef<Platformer.Gui.MissionFinishScreen.RewardLootInternal>(src.InternalOptions);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		// Fills the passed object in place. A null or wrong-type value fails at the cast or at the
		// first assignment.
		var dst = (Platformer.Gui.MissionFinishScreen.RewardLootShared)value;

		dst.Count = e.Read<int>();

		dst.InternalOptions = e.ReadRef<Platformer.Gui.MissionFinishScreen.RewardLootInternal>();


	}
}

}
