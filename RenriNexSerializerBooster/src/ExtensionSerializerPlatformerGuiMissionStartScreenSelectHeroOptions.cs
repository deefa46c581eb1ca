/*
 * Creates, copies, writes and reads a SelectHeroOptions. Its only member is the string HeroKey,
 * which is assigned directly on cloning and streamed as one string.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionStartScreenSelectHeroOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionStartScreen.SelectHeroOptions();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("HeroKey", "System.String", typeof(string), null);
	}
	
		
	public object Clone(object value, CloneArgs e) 
	{
		// Null gives null. Another type yields a new instance with HeroKey left at its default.
		if (value == null) return null;
		var item = new Platformer.Gui.MissionStartScreen.SelectHeroOptions();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionStartScreen.SelectHeroOptions;
		var dst = target as Platformer.Gui.MissionStartScreen.SelectHeroOptions;

		if (src == null) return;
		if (dst == null) return;

		e.RegisterClone(source, dst);

		// Plain assignment is enough, since the string is immutable.
		dst.HeroKey = src.HeroKey;

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		// Throws InvalidCastException on another type; null fails on the property read.
		var src = (Platformer.Gui.MissionStartScreen.SelectHeroOptions)value;

		e.Write(src.HeroKey);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		var dst = (Platformer.Gui.MissionStartScreen.SelectHeroOptions)value;

		// Reads the single string that Serialize wrote.
		dst.HeroKey = e.ReadString();


	}
}

}
