/*
 * Pairs the four properties of an RgbTransformEntry with untyped getter and setter delegates,
 * which read and write them directly on the instance passed in.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;
namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsRgbTransformEntry : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsRgbTransformEntry()
		{
			base.AddAccessor("Rotation", new Func<object, object>(this.GetRotation), new Action<object, object>(this.SetRotation));
			base.AddAccessor("ScaleX", new Func<object, object>(this.GetScaleX), new Action<object, object>(this.SetScaleX));
			base.AddAccessor("ScaleY", new Func<object, object>(this.GetScaleY), new Action<object, object>(this.SetScaleY));
			base.AddAccessor("Color", new Func<object, object>(this.GetColor), new Action<object, object>(this.SetColor));
		}
		/// <summary>
		/// Rotation, ScaleX and ScaleY are returned boxed, so a caller gets a short or a byte
		/// inside object and must unbox it to that same type.
		/// </summary>
		private object GetRotation(object instance)
		{
			return (instance as RgbTransformEntry).Rotation;
		}
		/// <summary>
		/// Unboxing needs an exact short: a boxed int 90 throws InvalidCastException, so callers
		/// must pass (short)90.
		/// </summary>
		private void SetRotation(object instance, object value)
		{
			(instance as RgbTransformEntry).Rotation = (short)value;
		}
		private object GetScaleX(object instance)
		{
			return (instance as RgbTransformEntry).ScaleX;
		}
		/// <summary>
		/// Only a boxed byte is accepted here; a boxed int 255 fails even though its value fits in
		/// a byte.
		/// </summary>
		private void SetScaleX(object instance, object value)
		{
			(instance as RgbTransformEntry).ScaleX = (byte)value;
		}
		private object GetScaleY(object instance)
		{
			return (instance as RgbTransformEntry).ScaleY;
		}
		private void SetScaleY(object instance, object value)
		{
			(instance as RgbTransformEntry).ScaleY = (byte)value;
		}
		private object GetColor(object instance)
		{
			return (instance as RgbTransformEntry).Color;
		}
		private void SetColor(object instance, object value)
		{
			(instance as RgbTransformEntry).Color = (Color)value;
		}
	}
}
