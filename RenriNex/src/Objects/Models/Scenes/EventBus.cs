/*
 * Ordered list of bus events belonging to a scene, with its own serialization and cloning.
 * Serialize writes the count and then each entry as a reference, and Deserialize clears the list
 * before reading the same layout back.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using System.Collections.Generic;

	using RenriNex.Core;
	using RenriNex.Engine.Serialization.Attributes;
	using RenriNex.Engine.StaticSerialization;

	[GenerateBooster]
	public class EventBus : List<BusEvent>, INativeSerializer, INativeCloner
	{
		[BranoniaPropertyIgnore]
		public BasicScene Scene { get; set; }

		public void Serialize(SerializeWriter e)
		{
			e.Write(this.Count);
			for (int i = 0; i < this.Count; i++)
			{
				e.WriteRef(this[i]);
			}
		}

		public void Deserialize(SerializeReader e)
		{
			this.Clear();
			int count = e.Read<int>();
			for (int i = 0; i < count; i++)
			{
				this.Add(e.ReadRef<BusEvent>());
			}
		}

		/// <summary>
		/// The clone's entries come from CloneRef; its Scene stays unset until a scene's EventBus
		/// setter assigns it.
		/// </summary>
		public object NativeClone(CloneArgs e)
		{
			var result = new EventBus();
			for (var i = 0; i < this.Count; i++)
			{
				result.Add(e.CloneRef(this[i]));
			}
			return result;
		}
	}
}
