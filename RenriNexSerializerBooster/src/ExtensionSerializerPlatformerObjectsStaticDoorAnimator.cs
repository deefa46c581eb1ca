using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса DoorAnimator
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticDoorAnimator : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.DoorAnimator();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Four animation names are declared in the order Serialize writes them.
			e.AddProperty("Opening", "System.String", typeof(string), null);
			e.AddProperty("Closing", "System.String", typeof(string), null);
			e.AddProperty("OpenedIdle", "System.String", typeof(string), null);
			e.AddProperty("ClosedIdle", "System.String", typeof(string), null);
		}

		/// <summary>
		/// Клонирование объекта
		/// </summary>
		/// <param name="value">Объект для клонирования</param>
		/// <param name="e">Контекст клонирования</param>
		/// <returns>Клон объекта</returns>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) return null;
			var result = new Platformer.Objects.Static.DoorAnimator();
			CloneMembers(value, result, e);
			return result;
		}

		/// <summary>
		/// Клонирование свойств объекта
		/// </summary>
		/// <param name="source">Источник</param>
		/// <param name="target">Назначение</param>
		/// <param name="e">Контекст клонирования</param>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sobj = source as Platformer.Objects.Static.DoorAnimator;
			var tobj = target as Platformer.Objects.Static.DoorAnimator;
			if (sobj == null) return;
			if (tobj == null) return;
			// Registered before copying, in line with the other cloners; the string fields are
			// shared, not copied.
			e.RegisterClone(source, tobj);
			tobj.Opening = sobj.Opening;
			tobj.Closing = sobj.Closing;
			tobj.OpenedIdle = sobj.OpenedIdle;
			tobj.ClosedIdle = sobj.ClosedIdle;
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.DoorAnimator)value;
			// The order Opening, Closing, OpenedIdle, ClosedIdle is the stored layout and differs
			// from the chest animator.
			e.Write(obj.Opening);
			e.Write(obj.Closing);
			e.Write(obj.OpenedIdle);
			e.Write(obj.ClosedIdle);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reads in the exact order of Serialize; swapping two lines swaps the animation names
			// silently.
			var obj = (Platformer.Objects.Static.DoorAnimator)value;
			obj.Opening = e.ReadString();
			obj.Closing = e.ReadString();
			obj.OpenedIdle = e.ReadString();
			obj.ClosedIdle = e.ReadString();
		}

	}
}
