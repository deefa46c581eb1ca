using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса ChestShared
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticChestShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.ChestShared();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// InternalOptions is the only stored field; it is declared on the
			// PrefabBehaviorOptions base.
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.ChestInternal", typeof(Platformer.Objects.Static.ChestInternal), null);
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
			var result = new Platformer.Objects.Static.ChestShared();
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
			var sobj = source as Platformer.Objects.Static.ChestShared;
			var tobj = target as Platformer.Objects.Static.ChestShared;
			// A source or target of another type leaves the target untouched.
			if (sobj == null) return;
			if (tobj == null) return;
			// Registering first lets a reference back to the source inside InternalOptions resolve
			// to this clone.
			e.RegisterClone(source, tobj);
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.ChestInternal>)tobj).InternalOptions = e.CloneRef<Platformer.Objects.Static.ChestInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.ChestInternal>)sobj).InternalOptions);
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// InternalOptions is reached through the PrefabBehaviorOptions cast in every method
			// here, so the base member is the one written, cloned and read.
			var obj = (Platformer.Objects.Static.ChestShared)value;
			e.WriteRef<Platformer.Objects.Static.ChestInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.ChestInternal>)obj).InternalOptions);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Deserialize fills an instance that already exists and reads the single reference
			// written by Serialize.
			var obj = (Platformer.Objects.Static.ChestShared)value;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.ChestInternal>)obj).InternalOptions = e.ReadRef<Platformer.Objects.Static.ChestInternal>();
		}

	}
}
