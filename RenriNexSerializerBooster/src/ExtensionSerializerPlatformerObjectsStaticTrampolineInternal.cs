using System;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса TrampolineInternal
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticTrampolineInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.TrampolineInternal();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// None of the trampoline floats has a default, unlike the barrier and door fixture
			// bounds.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("ThrowUpHeight", "System.Single", typeof(float), null);
			e.AddProperty("FixtureTopBound", "System.Single", typeof(float), null);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(float), null);
			e.AddProperty("FixtureR", "System.Single", typeof(float), null);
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
			var result = new Platformer.Objects.Static.TrampolineInternal();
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
			var sobj = source as Platformer.Objects.Static.TrampolineInternal;
			var tobj = target as Platformer.Objects.Static.TrampolineInternal;
			if (sobj == null) return;
			if (tobj == null) return;
			// The clone is registered before the Animator is cloned, so a reference back to this
			// object resolves to the clone.
			e.RegisterClone(source, tobj);
			tobj.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.Animator);
			tobj.ThrowUpHeight = sobj.ThrowUpHeight;
			tobj.FixtureTopBound = sobj.FixtureTopBound;
			tobj.FixtureBottomBound = sobj.FixtureBottomBound;
			tobj.FixtureR = sobj.FixtureR;
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.TrampolineInternal)value;
			// ThrowUpHeight sits between Animator and the fixture bounds in the stream; moving it
			// shifts every later float.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Animator);
			e.Write(obj.ThrowUpHeight);
			e.Write(obj.FixtureTopBound);
			e.Write(obj.FixtureBottomBound);
			e.Write(obj.FixtureR);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The four floats are read positionally, so the order must match Serialize exactly.
			var obj = (Platformer.Objects.Static.TrampolineInternal)value;
			obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.ThrowUpHeight = e.Read<float>();
			obj.FixtureTopBound = e.Read<float>();
			obj.FixtureBottomBound = e.Read<float>();
			obj.FixtureR = e.Read<float>();
		}

	}
}
