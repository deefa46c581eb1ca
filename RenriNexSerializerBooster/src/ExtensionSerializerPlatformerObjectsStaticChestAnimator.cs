using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса ChestAnimator
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticChestAnimator : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.ChestAnimator();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// All three animation names are plain strings with no default value.
			e.AddProperty("ClosedIdle", "System.String", typeof(string), null);
			e.AddProperty("OpenedIdle", "System.String", typeof(string), null);
			e.AddProperty("Opening", "System.String", typeof(string), null);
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
			var result = new Platformer.Objects.Static.ChestAnimator();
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
			var sobj = source as Platformer.Objects.Static.ChestAnimator;
			var tobj = target as Platformer.Objects.Static.ChestAnimator;
			if (sobj == null) return;
			if (tobj == null) return;
			// Registration comes first as in the other cloners, even though only strings are
			// copied here.
			e.RegisterClone(source, tobj);
			// The strings are assigned directly, so the clone shares the same string instances.
			tobj.ClosedIdle = sobj.ClosedIdle;
			tobj.OpenedIdle = sobj.OpenedIdle;
			tobj.Opening = sobj.Opening;
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.ChestAnimator)value;
			// The write order ClosedIdle, OpenedIdle, Opening differs from the door animator and
			// must match Deserialize.
			e.Write(obj.ClosedIdle);
			e.Write(obj.OpenedIdle);
			e.Write(obj.Opening);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reads the three names in the same order Serialize wrote them.
			var obj = (Platformer.Objects.Static.ChestAnimator)value;
			obj.ClosedIdle = e.ReadString();
			obj.OpenedIdle = e.ReadString();
			obj.Opening = e.ReadString();
		}

	}
}
