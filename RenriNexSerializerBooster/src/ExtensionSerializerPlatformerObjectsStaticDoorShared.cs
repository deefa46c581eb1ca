using System;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса DoorShared
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticDoorShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.DoorShared();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Header order follows the write order: timer reference, trigger mode, open flag, then
			// the inherited InternalOptions.
			e.AddProperty("TimerOptions", "Platformer.Traps.TimerOptionsInternal", typeof(Platformer.Traps.TimerOptionsInternal), null);
			e.AddProperty("TriggerMode", "Platformer.Traps.TriggerMode", typeof(Platformer.Traps.TriggerMode), null);
			e.AddProperty("IsOpened", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.DoorInternal", typeof(Platformer.Objects.Static.DoorInternal), null);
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
			var result = new Platformer.Objects.Static.DoorShared();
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
			var sobj = source as Platformer.Objects.Static.DoorShared;
			var tobj = target as Platformer.Objects.Static.DoorShared;
			if (sobj == null) return;
			if (tobj == null) return;
			// The clone is registered before TimerOptions and InternalOptions are cloned, so a
			// reference back to this door resolves to the new object.
			e.RegisterClone(source, tobj);
			tobj.TimerOptions = e.CloneRef<Platformer.Traps.TimerOptionsInternal>(sobj.TimerOptions);
			// TriggerMode and IsOpened are value copies; only the two references are deep-cloned.
			tobj.TriggerMode = sobj.TriggerMode;
			tobj.IsOpened = sobj.IsOpened;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.DoorInternal>)tobj).InternalOptions = e.CloneRef<Platformer.Objects.Static.DoorInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.DoorInternal>)sobj).InternalOptions);
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.DoorShared)value;
			e.WriteRef<Platformer.Traps.TimerOptionsInternal>(obj.TimerOptions);
			// TriggerMode is stored as its int value, so renumbering enum members changes the
			// meaning of saved data.
			e.Write((int)obj.TriggerMode);
			e.Write(obj.IsOpened);
			e.WriteRef<Platformer.Objects.Static.DoorInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.DoorInternal>)obj).InternalOptions);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var obj = (Platformer.Objects.Static.DoorShared)value;
			obj.TimerOptions = e.ReadRef<Platformer.Traps.TimerOptionsInternal>();
			// The int is cast back to TriggerMode without a range check, so an undefined number is
			// kept as is.
			obj.TriggerMode = (Platformer.Traps.TriggerMode)(int)e.Read<int>();
			obj.IsOpened = e.Read<bool>();
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Objects.Static.DoorInternal>)obj).InternalOptions = e.ReadRef<Platformer.Objects.Static.DoorInternal>();
		}

	}
}
