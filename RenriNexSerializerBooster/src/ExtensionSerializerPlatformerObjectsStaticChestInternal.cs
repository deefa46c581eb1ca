using System;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса ChestInternal
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticChestInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			return new Platformer.Objects.Static.ChestInternal();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Unlike the barrier and door settings, this header gives SensorBodyRadius no numeric
			// default.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorBodyRadius", "System.Single", typeof(float), null);
			e.AddProperty("TutorialId", "System.String", typeof(string), null);
			e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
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
			var result = new Platformer.Objects.Static.ChestInternal();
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
			var sobj = source as Platformer.Objects.Static.ChestInternal;
			var tobj = target as Platformer.Objects.Static.ChestInternal;
			if (sobj == null) return;
			if (tobj == null) return;
			// The clone is registered before the Animator and TutorialPosition references are
			// cloned, so shared or cyclic references map to one clone.
			e.RegisterClone(source, tobj);
			tobj.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.Animator);
			tobj.SensorBodyRadius = sobj.SensorBodyRadius;
			tobj.TutorialId = sobj.TutorialId;
			tobj.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.TutorialPosition);
		}

		/// <summary>
		/// Сериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст сериализации</param>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var obj = (Platformer.Objects.Static.ChestInternal)value;
			// Field order is Animator, SensorBodyRadius, TutorialId, TutorialPosition; Deserialize
			// relies on exactly this sequence.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Animator);
			e.Write(obj.SensorBodyRadius);
			e.Write(obj.TutorialId);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.TutorialPosition);
		}

		/// <summary>
		/// Десериализация свойств объекта
		/// </summary>
		/// <param name="value">Значение (свойств) объекта</param>
		/// <param name="e">Контекст десериализации</param>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The reads mirror Serialize; a new field must be appended at the same position in
			// both methods.
			var obj = (Platformer.Objects.Static.ChestInternal)value;
			obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.SensorBodyRadius = e.Read<float>();
			obj.TutorialId = e.ReadString();
			obj.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}

	}
}
