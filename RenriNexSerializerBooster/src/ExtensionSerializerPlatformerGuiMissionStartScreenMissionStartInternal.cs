/*
 * Lets the static serializer create, copy, write and read a MissionStartInternal, which holds two
 * UIButton members, Play and Close. Both go through the generic reference calls, in the order Play
 * then Close everywhere.
 */
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerGuiMissionStartScreenMissionStartInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
	public object Instanciate() 
	{
		return new Platformer.Gui.MissionStartScreen.MissionStartInternal();
	}


	public void SerializeHeader(SerializeHeaderArgs e) 
	{
		e.AddProperty("Play", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
		e.AddProperty("Close", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
	}
	
		
	/// <summary>
	/// Null gives null. A value of another type makes CloneMembers return early, so the new
	/// instance comes back unfilled.
	/// </summary>
	public object Clone(object value, CloneArgs e) 
	{
		if (value == null) return null;
		var item = new Platformer.Gui.MissionStartScreen.MissionStartInternal();
		
		CloneMembers(value, item, e);

		return item;
	}

	public void CloneMembers(object source, object target, CloneArgs e)
	{
		var src = source as Platformer.Gui.MissionStartScreen.MissionStartInternal;
		var dst = target as Platformer.Gui.MissionStartScreen.MissionStartInternal;

		if (src == null) return;
		if (dst == null) return;

		// The pair is recorded before the two buttons are cloned with CloneRef.
		e.RegisterClone(source, dst);

		dst.Play = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Play);

		dst.Close = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Close);

	}

	
	public void Serialize(object value, SerializeWriter e) 
	{
		var src = (Platformer.Gui.MissionStartScreen.MissionStartInternal)value;

		// Play and Close have the same type. If this order and Deserialize's order drifted apart,
		// the buttons would be exchanged without any type error.
		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Play);

		e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Close);


	}

	public void Deserialize(object value, SerializeReader e)
	{
		// The cast fails on another type, and null fails at the first assignment.
		var dst = (Platformer.Gui.MissionStartScreen.MissionStartInternal)value;

		dst.Play = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();

		dst.Close = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();


	}
}

}
