/*
 * Creates, describes, clones and serializes BlockingBehaviorInternal objects for the engine's
 * static serialization. SerializeHeader declares nine members with their type names and defaults.
 * Serialize and Deserialize handle the same nine members in the same fixed order, so any member
 * added, removed or moved must change all three lists together. Clone makes a new instance and
 * hands it to CloneMembers. CloneMembers registers the source and clone pair with the context
 * before copying. Object members go through the context's reference methods, while floats and the
 * string are copied or written directly.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Сериализатор для класса BlockingBehaviorInternal
	/// </summary>
	public class ExtensionSerializerPlatformerObjectsStaticBlockingBehaviorInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Создание экземпляра объекта. Вызывается в случае если параметр ключа не задан 
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		public object Instanciate()
		{
			// Returns an instance with constructor values only; Deserialize then overwrites all
			// nine members.
			return new Platformer.Objects.Static.BlockingBehaviorInternal();
		}

		/// <summary>
		/// Запись списка названий сериализуемых данных. Необходимы для получения списка ссылок в изображении для предобработки.
		/// </summary>
		/// <param name="e">Контекст сериализации</param>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The last argument is the declared default; the reference members default to null.
			e.AddProperty("AnimatorIntact", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("AnimatorDestroyed", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Particles", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			// The three fixture floats are the only members with non-null defaults: 150, 25 and
			// 50.
			e.AddProperty("FixtureTopBound", "System.Single", typeof(float), 150f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(float), 25f);
			e.AddProperty("FixtureR", "System.Single", typeof(float), 50f);
			e.AddProperty("SoundDestroyed", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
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
			// A null source yields null without creating or registering anything.
			if (value == null) return null;
			var result = new Platformer.Objects.Static.BlockingBehaviorInternal();
			// The casts inside CloneMembers cannot fail here, since result is always a
			// BlockingBehaviorInternal.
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
			var sobj = source as Platformer.Objects.Static.BlockingBehaviorInternal;
			var tobj = target as Platformer.Objects.Static.BlockingBehaviorInternal;
			// If either object is null or of another type, nothing is registered or copied and the
			// target stays unchanged.
			if (sobj == null) return;
			if (tobj == null) return;
			// Registration comes before every CloneRef call below, so the context already holds
			// this pair when the members are cloned.
			e.RegisterClone(source, tobj);
			tobj.AnimatorIntact = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.AnimatorIntact);
			tobj.AnimatorDestroyed = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.AnimatorDestroyed);
			tobj.Particles = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sobj.Particles);
			// The floats are value copies. TutorialId shares the same immutable string, so the
			// clone and the source cannot affect each other through it.
			tobj.FixtureTopBound = sobj.FixtureTopBound;
			tobj.FixtureBottomBound = sobj.FixtureBottomBound;
			tobj.FixtureR = sobj.FixtureR;
			tobj.SoundDestroyed = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sobj.SoundDestroyed);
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
			// The direct cast throws on a value of another type, and a null value fails at the
			// first member access.
			var obj = (Platformer.Objects.Static.BlockingBehaviorInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.AnimatorIntact);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.AnimatorDestroyed);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(obj.Particles);
			// The three floats are written back to back. Swapping two of them here or in
			// Deserialize would go undetected and silently exchange their values.
			e.Write(obj.FixtureTopBound);
			e.Write(obj.FixtureBottomBound);
			e.Write(obj.FixtureR);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.SoundDestroyed);
			// TutorialId is written as a plain string, not a reference, and matches ReadString in
			// Deserialize.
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
			// The reads must mirror Serialize exactly: three references, three floats, a
			// reference, a string and a reference.
			var obj = (Platformer.Objects.Static.BlockingBehaviorInternal)value;
			obj.AnimatorIntact = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.AnimatorDestroyed = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.Particles = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			obj.FixtureTopBound = e.Read<float>();
			obj.FixtureBottomBound = e.Read<float>();
			obj.FixtureR = e.Read<float>();
			obj.SoundDestroyed = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.TutorialId = e.ReadString();
			obj.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}

	}
}
