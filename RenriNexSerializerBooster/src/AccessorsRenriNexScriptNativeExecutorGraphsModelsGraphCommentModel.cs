/*
 * Exposes six properties of GraphCommentModel as named getter and setter pairs over untyped object
 * arguments, so a caller holding only an object and a property name string can read or write the
 * comment's fields. The constructor registers each pair through AddAccessor. Each private method
 * casts the instance with as, then reads or assigns one property.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphCommentModel : ReflectionAccessors
	{
		/// <summary>
		/// Each key string is tied to its property only by hand. If a model property is renamed,
		/// the compiler flags the method body, but the key keeps the old name until it is edited
		/// too.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphCommentModel()
		{
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Bounds", GetBounds, SetBounds);
			AddAccessor("Color", GetColor, SetColor);
			AddAccessor("Fill", GetFill, SetFill);
			AddAccessor("Text", GetText, SetText);
			AddAccessor("FontSize", GetFontSize, SetFontSize);
		}
		/// <summary>
		/// If instance is not a GraphCommentModel, as yields null and the property access throws
		/// NullReferenceException; the same holds for each method below.
		/// </summary>
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Id = (string)value;
		}
		private object GetBounds(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Bounds;
		}
		private void SetBounds(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}
		private object GetColor(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Color;
		}
		private void SetColor(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Color = (global::RenriNex.Mathematics.Color)value;
		}
		private object GetFill(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Fill;
		}
		/// <summary>
		/// (bool)value unboxes, so null throws NullReferenceException and a boxed value of any
		/// other type throws InvalidCastException.
		/// </summary>
		private void SetFill(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Fill = (bool)value;
		}
		private object GetText(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Text;
		}
		private void SetText(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).Text = (string)value;
		}
		private object GetFontSize(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).FontSize;
		}
		/// <summary>
		/// Unboxing needs the exact type: a boxed double 12.0 throws InvalidCastException here,
		/// while a boxed 12f is stored.
		/// </summary>
		private void SetFontSize(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphCommentModel).FontSize = (float)value;
		}
	}
}
