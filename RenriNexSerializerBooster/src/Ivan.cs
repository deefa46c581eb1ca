/*
 * Holds two independent extension serializers for event data types in the Ivan namespace, one for
 * EventDataCasketsPickedCount and one for EventDataEnterGameMode. Each declares a single header
 * property and creates instances with the type's parameterless constructor. Each copies that one
 * member when cloning and writes and reads it as an int. The engine interfaces and argument types
 * are named in full here rather than brought in with a using directive.
 */
using Ivan;

namespace RenriNex.SerializerBooster
{
	
	/// <summary>
	/// Serializes the Count int of EventDataCasketsPickedCount; Clone, Serialize and Deserialize
	/// each handle only that member.
	/// </summary>
	public class ExtensionSerializerIvanEventDataCasketsPickedCount : RenriNex.Engine.StaticSerialization.IExtensionSerializer
		,RenriNex.Engine.StaticSerialization.IExtensionCloner
		,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new EventDataCasketsPickedCount();
		}
		
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Count", "System.Int32", typeof(int), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			var target = new EventDataCasketsPickedCount();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as EventDataCasketsPickedCount;
			var t = target as EventDataCasketsPickedCount;
			if (s == null)
			{
				return;
			}
			if (t == null)
			{
				return;
			}
			e.RegisterClone(source, target);
			t.Count = s.Count;
		}
		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (EventDataCasketsPickedCount)value;
			e.Write(v.Count);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (EventDataCasketsPickedCount)value;
			v.Count = e.Read<int>();
		}
	}
	
	/// <summary>
	/// Serializes the Buttons member of EventDataEnterGameMode, a GameModeButtons value that
	/// crosses the stream as an int.
	/// </summary>
	public class ExtensionSerializerIvanEventDataEnterGameMode : RenriNex.Engine.StaticSerialization.IExtensionSerializer
		,RenriNex.Engine.StaticSerialization.IExtensionCloner
		,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new EventDataEnterGameMode();
		}
		
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Buttons", "Ivan.GameModeButtons", typeof(GameModeButtons), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			var target = new EventDataEnterGameMode();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as EventDataEnterGameMode;
			var t = target as EventDataEnterGameMode;
			if (s == null)
			{
				return;
			}
			if (t == null)
			{
				return;
			}
			e.RegisterClone(source, target);
			t.Buttons = s.Buttons;
		}
		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (EventDataEnterGameMode)value;
			// Buttons is written as its int value and cast back to GameModeButtons on read, so the
			// enum's numeric values define the stored form. A number with no named member still
			// round-trips as that number.
			e.Write((int)v.Buttons);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (EventDataEnterGameMode)value;
			v.Buttons = (GameModeButtons)e.Read<int>();
		}
	}
}
