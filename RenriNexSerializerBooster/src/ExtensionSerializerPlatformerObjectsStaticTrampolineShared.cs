using System;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса TrampolineShared
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticTrampolineShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.TrampolineShared();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Enabled comes before the inherited InternalOptions, matching the write order.
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.TrampolineInternal", typeof(Platformer.Objects.Static.TrampolineInternal), null);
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
			var result = new Platformer.Objects.Static.TrampolineShared();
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
			var sobj = source as Platformer.Objects.Static.TrampolineShared;
			var tobj = target as Platformer.Objects.Static.TrampolineShared;
			if (sobj == null) return;
			if (tobj == null) return;
			// The clone is registered before InternalOptions is cloned, so a reference back to the
			// source maps to this clone.
			e.RegisterClone(source, tobj);
			tobj.Enabled = sobj.Enabled;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.TrampolineInternal>)tobj).InternalOptions = e.CloneRef<Platformer.Objects.Static.TrampolineInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.TrampolineInternal>)sobj).InternalOptions);
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.TrampolineShared)value;
			// The Enabled flag is written first; Deserialize reads it before the InternalOptions
			// reference.
			e.Write(obj.Enabled);
			e.WriteRef<Platformer.Objects.Static.TrampolineInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.TrampolineInternal>)obj).InternalOptions);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reads the flag and then the reference, mirroring Serialize.
			var obj = (Platformer.Objects.Static.TrampolineShared)value;
			obj.Enabled = e.Read<bool>();
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.TrampolineInternal>)obj).InternalOptions = e.ReadRef<Platformer.Objects.Static.TrampolineInternal>();
		}

	}
}
