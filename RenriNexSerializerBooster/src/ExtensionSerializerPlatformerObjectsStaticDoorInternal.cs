using System;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Objects.Static;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса DoorInternal
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticDoorInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.DoorInternal();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Door fixture defaults are 150 on top, 50 on the bottom and a radius of 40, which
			// differ from the barrier values.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("FixtureTopBound", "System.Single", typeof(float), 150f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(float), 50f);
			e.AddProperty("FixtureR", "System.Single", typeof(float), 40f);
			e.AddProperty("Mode", "Platformer.Objects.Static.CollisionType", typeof(Platformer.Objects.Static.CollisionType), null);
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
			var result = new Platformer.Objects.Static.DoorInternal();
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
			var sobj = source as Platformer.Objects.Static.DoorInternal;
			var tobj = target as Platformer.Objects.Static.DoorInternal;
			if (sobj == null) return;
			if (tobj == null) return;
			// The clone is registered before the Animator reference is cloned, so a cycle through
			// the Animator resolves to this clone.
			e.RegisterClone(source, tobj);
			tobj.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.Animator);
			tobj.FixtureTopBound = sobj.FixtureTopBound;
			tobj.FixtureBottomBound = sobj.FixtureBottomBound;
			tobj.FixtureR = sobj.FixtureR;
			tobj.Mode = sobj.Mode;
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.DoorInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Animator);
			e.Write(obj.FixtureTopBound);
			e.Write(obj.FixtureBottomBound);
			e.Write(obj.FixtureR);
			// Mode is written as its int value; renumbering CollisionType members alters existing
			// data.
			e.Write((int)obj.Mode);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var obj = (Platformer.Objects.Static.DoorInternal)value;
			obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.FixtureTopBound = e.Read<float>();
			obj.FixtureBottomBound = e.Read<float>();
			obj.FixtureR = e.Read<float>();
			// The read int is cast to CollisionType unchecked, so a value with no named member is
			// still assigned.
			obj.Mode = (Platformer.Objects.Static.CollisionType)(int)e.Read<int>();
		}

	}
}
