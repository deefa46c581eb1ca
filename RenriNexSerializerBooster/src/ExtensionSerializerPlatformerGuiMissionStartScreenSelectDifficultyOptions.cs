/*
 * Creates, copies, writes and reads a SelectDifficultyOptions. Its one member, the string
 * DifficultyKey, is assigned on cloning and streamed as a plain string.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionStartScreenSelectDifficultyOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionStartScreen.SelectDifficultyOptions();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("DifficultyKey", "System.String", typeof(string), null);
	}
	
		
	public object Clone(object value, CloneArgs e) 
	{
		// Null gives null. A value of another type yields a new, unfilled instance.
		if (value == null) return null;
		var item = new Platformer.Gui.MissionStartScreen.SelectDifficultyOptions();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionStartScreen.SelectDifficultyOptions;
		var dst = target as Platformer.Gui.MissionStartScreen.SelectDifficultyOptions;

		if (src == null) return;
		if (dst == null) return;

		e.RegisterClone(source, dst);

		// Strings are immutable, so sharing the reference is enough.
		dst.DifficultyKey = src.DifficultyKey;

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		// A direct cast: another type throws InvalidCastException, and null fails on the property
		// read.
		var src = (Platformer.Gui.MissionStartScreen.SelectDifficultyOptions)value;

		e.Write(src.DifficultyKey);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		var dst = (Platformer.Gui.MissionStartScreen.SelectDifficultyOptions)value;

		// Consumes one string, matching the single write in Serialize.
		dst.DifficultyKey = e.ReadString();


	}
}

}
