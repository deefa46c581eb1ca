/*
 * Serializes and clones a RewardBoxShared, whose only member is InternalOptions. That member is a
 * RewardBoxInternal and is handled through the generic reference calls of CloneArgs,
 * SerializeWriter and SerializeReader.
 */
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionFinishScreenRewardBoxShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionFinishScreen.RewardBoxShared();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("InternalOptions", "Platformer.Gui.MissionFinishScreen.RewardBoxInternal", typeof(Platformer.Gui.MissionFinishScreen.RewardBoxInternal), null);
	}
	
		
	/// <summary>
	/// Null gives null. Any other type yields a new, unfilled instance, because CloneMembers
	/// returns early.
	/// </summary>
	public object Clone(object value, CloneArgs e) 
	{
		if (value == null) return null;
		var item = new Platformer.Gui.MissionFinishScreen.RewardBoxShared();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionFinishScreen.RewardBoxShared;
		var dst = target as Platformer.Gui.MissionFinishScreen.RewardBoxShared;

		if (src == null) return;
		if (dst == null) return;

		// The pair is recorded before the nested RewardBoxInternal is cloned through CloneRef.
		e.RegisterClone(source, dst);

		dst.InternalOptions = e.CloneRef<Platformer.Gui.MissionFinishScreen.RewardBoxInternal>(src.InternalOptions);

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		// A direct cast: a wrong type throws InvalidCastException, and null fails on the property
		// read.
		var src = (Platformer.Gui.MissionFinishScreen.RewardBoxShared)value;

		e.WriteRef<Platformer.Gui.MissionFinishScreen.RewardBoxInternal>(src.InternalOptions);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		var dst = (Platformer.Gui.MissionFinishScreen.RewardBoxShared)value;

		// Assigns into the object that is passed in; nothing is created here.
		dst.InternalOptions = e.ReadRef<Platformer.Gui.MissionFinishScreen.RewardBoxInternal>();


	}
}

}
