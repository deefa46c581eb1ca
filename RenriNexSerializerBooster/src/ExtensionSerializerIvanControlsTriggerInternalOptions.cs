/*
 * Creates, describes, clones and reads or writes TriggerInternalOptions, which holds eight object
 * references, one bool and two floats. The references go through the reference-aware calls of
 * CloneArgs, SerializeWriter and SerializeReader, each given its declared type. The bool and the
 * floats are copied or written directly. The header list, the write order and the read order are
 * the same eleven members in the same sequence, and Deserialize depends on that sequence alone.
 * Clone creates the target and defers to CloneMembers, which registers the pair before filling it.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerInternalOptions();
		}
		#endregion

		#region IExtensionSerializer
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("ButtonsSymbolBackground", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("ButtonsSymbolSprite", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(global::RenriNex.Objects.Models.Entities.SpriteItem));
			e.AddProperty("TimerText", "RenriNex.Objects.Models.Entities.TextItem", typeof(global::RenriNex.Objects.Models.Entities.TextItem));
			e.AddProperty("NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(global::RenriNex.Objects.Models.Entities.TextItem));
			e.AddProperty("TimerSound", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy));
			// The first letter of ОneOff, here and in the member name, is not the Latin O.
			// Retyping it with a Latin letter would no longer match the member as spelled
			// throughout this file.
			e.AddProperty("ОneOff", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("SoundEnabled", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("SoundDisabled", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("ActivationRadius", "System.Single", typeof(System.Single));
			e.AddProperty("Width", "System.Single", typeof(System.Single));
		}
		#endregion

		#region IExtensionCloner
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// If value is not a TriggerInternalOptions, source is null and CloneMembers returns
			// early, so the caller gets a new instance with default members.
			var source = value as global::Ivan.Controls.TriggerInternalOptions;
			var result = new global::Ivan.Controls.TriggerInternalOptions();
			CloneMembers(source, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as global::Ivan.Controls.TriggerInternalOptions;
			var t = target as global::Ivan.Controls.TriggerInternalOptions;

			if (s == null)
				return;
			if (t == null)
				return;

			// The source is registered against t before any of the CloneRef calls below run.
			e.RegisterClone(source, t);

			// Each reference member is passed through CloneRef with its declared type rather than
			// assigned, unlike the bool and the floats further down.
			t.Animator = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(s.Animator);
			t.ButtonsSymbolBackground = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(s.ButtonsSymbolBackground);
			t.ButtonsSymbolSprite = e.CloneRef<global::RenriNex.Objects.Models.Entities.SpriteItem>(s.ButtonsSymbolSprite);
			t.TimerText = e.CloneRef<global::RenriNex.Objects.Models.Entities.TextItem>(s.TimerText);
			t.NumberText = e.CloneRef<global::RenriNex.Objects.Models.Entities.TextItem>(s.NumberText);
			t.TimerSound = e.CloneRef<global::RenriNex.Objects.Models.Entities.Dummy>(s.TimerSound);
			t.ОneOff = s.ОneOff;
			t.SoundEnabled = e.CloneRef<global::RenriNex.Objects.Models.Entities.Dummy>(s.SoundEnabled);
			t.SoundDisabled = e.CloneRef<global::RenriNex.Objects.Models.Entities.Dummy>(s.SoundDisabled);
			t.ActivationRadius = s.ActivationRadius;
			t.Width = s.Width;
		}
		#endregion

		#region IExtensionSerializer
		public void Serialize(object value, SerializeWriter e)
		{
			var source = (global::Ivan.Controls.TriggerInternalOptions)value;
			// The write order is six references, then the bool, then two references, then the two
			// floats; Deserialize reads in exactly this order.
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(source.Animator);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(source.ButtonsSymbolBackground);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.SpriteItem>(source.ButtonsSymbolSprite);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.TextItem>(source.TimerText);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.TextItem>(source.NumberText);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Dummy>(source.TimerSound);
			e.Write(source.ОneOff);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Dummy>(source.SoundEnabled);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Dummy>(source.SoundDisabled);
			e.Write(source.ActivationRadius);
			e.Write(source.Width);
		}

		/// <summary>
		/// Fills an existing instance in place rather than creating one, and the cast throws for
		/// any other type.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var source = (global::Ivan.Controls.TriggerInternalOptions)value;
			source.Animator = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			source.ButtonsSymbolBackground = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			source.ButtonsSymbolSprite = e.ReadRef<global::RenriNex.Objects.Models.Entities.SpriteItem>();
			source.TimerText = e.ReadRef<global::RenriNex.Objects.Models.Entities.TextItem>();
			source.NumberText = e.ReadRef<global::RenriNex.Objects.Models.Entities.TextItem>();
			source.TimerSound = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			// The bool sits between TimerSound and SoundEnabled in the stream, so moving this read
			// would misalign every field after it.
			source.ОneOff = e.Read<System.Boolean>();
			source.SoundEnabled = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			source.SoundDisabled = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			source.ActivationRadius = e.Read<System.Single>();
			source.Width = e.Read<System.Single>();
		}
		#endregion
	}
}
