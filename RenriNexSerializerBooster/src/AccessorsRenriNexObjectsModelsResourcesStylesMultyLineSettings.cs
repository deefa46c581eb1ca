/*
 * Registers five named getter and setter pairs for MultyLineSettings with the ReflectionAccessors
 * base, so code that holds only object references can read and write Paragraph, LineHeightScale,
 * ParagraphAdvance, AdvanceScale and Justify by name. The constructor does all the registering.
 * After that, each pair reaches its property directly, with an as test on the instance and an
 * explicit cast on the value, and keeps no state of its own.
 */
using System;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsResourcesStylesMultyLineSettings : RenriNex.Engine.StaticReflection.ReflectionAccessors {
		public AccessorsRenriNexObjectsModelsResourcesStylesMultyLineSettings() {
			base.AddAccessor("Paragraph", new System.Func<object,object>(this.GetParagraph), new System.Action<object,object>(this.SetParagraph));
			base.AddAccessor("LineHeightScale", new System.Func<object,object>(this.GetLineHeightScale), new System.Action<object,object>(this.SetLineHeightScale));
			base.AddAccessor("ParagraphAdvance", new System.Func<object,object>(this.GetParagraphAdvance), new System.Action<object,object>(this.SetParagraphAdvance));
			base.AddAccessor("AdvanceScale", new System.Func<object,object>(this.GetAdvanceScale), new System.Action<object,object>(this.SetAdvanceScale));
			base.AddAccessor("Justify", new System.Func<object,object>(this.GetJustify), new System.Action<object,object>(this.SetJustify));
		}
		/// <summary>
		/// Uses as, so a null instance or an instance of another type becomes null, and the
		/// property read throws NullReferenceException instead of InvalidCastException. The float
		/// result is boxed to object.
		/// </summary>
		object GetParagraph (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).Paragraph;
		}
		/// <summary>
		/// Unboxes value as exactly float. A boxed 1.5f works, but a boxed double 1.5 or int 1
		/// throws InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		void SetParagraph (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).Paragraph = (float)value;
		}
		object GetLineHeightScale (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).LineHeightScale;
		}
		void SetLineHeightScale (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).LineHeightScale = (float)value;
		}
		object GetParagraphAdvance (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).ParagraphAdvance;
		}
		void SetParagraphAdvance (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).ParagraphAdvance = (float)value;
		}
		object GetAdvanceScale (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).AdvanceScale;
		}
		void SetAdvanceScale (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).AdvanceScale = (float)value;
		}
		object GetJustify (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).Justify;
		}
		/// <summary>
		/// Justify is the only bool in this set, so value must be a boxed bool. Null throws rather
		/// than clearing the flag.
		/// </summary>
		void SetJustify (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings).Justify = (bool)value;
		}
	}
}
