namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Auto-generated class to access properties of 'RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect' without reflection.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextShadowEffect : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextShadowEffect"/> class.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextShadowEffect()
		{
			// The string key is the name the serializer uses to find this property, so it must
			// stay equal to the property name. Renaming the key alone would stop existing saved
			// data from mapping onto TextShadow.
			this.AddAccessor("TextShadow", this.GetTextShadow, this.SetTextShadow);
			// Each key is paired with a getter and setter for the same property. Pairing a key
			// with another property's delegates would read and write the wrong field with no
			// compile error.
			this.AddAccessor("TextShadowColor", this.GetTextShadowColor, this.SetTextShadowColor);
			// The setter unboxes with (float), which succeeds only for a boxed float. A boxed
			// double or int from the serializer throws InvalidCastException, and null throws
			// NullReferenceException.
			this.AddAccessor("TextShadowOffsetX", this.GetTextShadowOffsetX, this.SetTextShadowOffsetX);
			// The Y offset follows the same float unboxing rule as the X offset.
			this.AddAccessor("TextShadowOffsetY", this.GetTextShadowOffsetY, this.SetTextShadowOffsetY);
		}

		/// <summary>
		/// Gets the value of the 'TextShadow' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextShadow(object instance)
		{
			// The "as" cast gives null for any object that is not a TextShadowEffect, so a wrong
			// instance fails here with NullReferenceException instead of InvalidCastException. The
			// bool result is boxed on return.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadow;
		}

		/// <summary>
		/// Sets the value of the 'TextShadow' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextShadow(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadow = (bool)value;
		}

		/// <summary>
		/// Gets the value of the 'TextShadowColor' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextShadowColor(object instance)
		{
			// The setter for this property casts the value straight to
			// RenriNex.Mathematics.Color, so the serializer must supply that exact type and
			// not a converted colour form.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowColor;
		}

		/// <summary>
		/// Sets the value of the 'TextShadowColor' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextShadowColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowColor = (RenriNex.Mathematics.Color)value;
		}

		/// <summary>
		/// Gets the value of the 'TextShadowOffsetX' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextShadowOffsetX(object instance)
		{
			// The float is boxed on return. A caller that reads it back must unbox it as float,
			// not double.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowOffsetX;
		}

		/// <summary>
		/// Sets the value of the 'TextShadowOffsetX' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextShadowOffsetX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowOffsetX = (float)value;
		}

		/// <summary>
		/// Gets the value of the 'TextShadowOffsetY' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextShadowOffsetY(object instance)
		{
			// This getter has the same null rule as the others: a non-TextShadowEffect instance
			// throws NullReferenceException on member access.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowOffsetY;
		}

		/// <summary>
		/// Sets the value of the 'TextShadowOffsetY' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextShadowOffsetY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect).TextShadowOffsetY = (float)value;
		}
	}
}

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Auto-generated class to access properties of 'RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect' without reflection.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextStrokeEffect : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextStrokeEffect"/> class.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextStrokeEffect()
		{
			// The keys here must match the TextStrokeEffect property names, because the serializer
			// looks properties up by this string.
			this.AddAccessor("TextStroke", this.GetTextStroke, this.SetTextStroke);
			// The setter for this key needs a boxed RenriNex.Mathematics.Color. Any other
			// runtime type throws InvalidCastException.
			this.AddAccessor("TextStrokeColor", this.GetTextStrokeColor, this.SetTextStrokeColor);
			// The setter unboxes TextStrokeSize as float. A size read as a double or an integer
			// throws unless it was converted to float first.
			this.AddAccessor("TextStrokeSize", this.GetTextStrokeSize, this.SetTextStrokeSize);
		}

		/// <summary>
		/// Gets the value of the 'TextStroke' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextStroke(object instance)
		{
			// The getter returns the bool boxed as object. Passing an instance of the wrong type
			// fails here as a NullReferenceException, because of the "as" cast.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStroke;
		}

		/// <summary>
		/// Sets the value of the 'TextStroke' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextStroke(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStroke = (bool)value;
		}

		/// <summary>
		/// Gets the value of the 'TextStrokeColor' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextStrokeColor(object instance)
		{
			// The colour comes back as object, and writing it through the setter must preserve its
			// exact Color type.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStrokeColor;
		}

		/// <summary>
		/// Sets the value of the 'TextStrokeColor' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextStrokeColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStrokeColor = (RenriNex.Mathematics.Color)value;
		}

		/// <summary>
		/// Gets the value of the 'TextStrokeSize' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetTextStrokeSize(object instance)
		{
			// The stroke size leaves as a boxed float and must come back as one.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStrokeSize;
		}

		/// <summary>
		/// Sets the value of the 'TextStrokeSize' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetTextStrokeSize(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect).TextStrokeSize = (float)value;
		}
	}
}

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Auto-generated class to access properties of 'RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextEffectVGradient' without reflection.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextEffectVGradient : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextEffectVGradient"/> class.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextEffectVGradient()
		{
			// The two colour keys belong to the two ends of the vertical gradient and are stored
			// under these exact names. Swapping the strings would exchange the end colours in
			// saved data.
			this.AddAccessor("Color0", this.GetColor0, this.SetColor0);
			// The setter for Color1 requires a boxed RenriNex.Mathematics.Color, as Color0's
			// does.
			this.AddAccessor("Color1", this.GetColor1, this.SetColor1);
			// The offset setters unbox to float, so offsets loaded as double or int throw
			// InvalidCastException.
			this.AddAccessor("Offset0", this.GetOffset0, this.SetOffset0);
			// Offset1 follows the same key and float rules as Offset0.
			this.AddAccessor("Offset1", this.GetOffset1, this.SetOffset1);
		}

		/// <summary>
		/// Gets the value of the 'Color0' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetColor0(object instance)
		{
			// This getter throws NullReferenceException if the instance is not a
			// TextEffectVGradient, because of the "as" cast.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Color0;
		}

		/// <summary>
		/// Sets the value of the 'Color0' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetColor0(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Color0 = (RenriNex.Mathematics.Color)value;
		}

		/// <summary>
		/// Gets the value of the 'Color1' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetColor1(object instance)
		{
			// Color1 is returned as object, and the setter accepts only the same Color type back.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Color1;
		}

		/// <summary>
		/// Sets the value of the 'Color1' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetColor1(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Color1 = (RenriNex.Mathematics.Color)value;
		}

		/// <summary>
		/// Gets the value of the 'Offset0' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetOffset0(object instance)
		{
			// The float offset is boxed on return. A round trip keeps its value only if the
			// serializer stores it as a float.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Offset0;
		}

		/// <summary>
		/// Sets the value of the 'Offset0' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetOffset0(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Offset0 = (float)value;
		}

		/// <summary>
		/// Gets the value of the 'Offset1' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <returns>
		/// The property value.
		/// </returns>
		private object GetOffset1(object instance)
		{
			// This getter has the same instance rule as the others: any object other than a
			// TextEffectVGradient throws NullReferenceException here.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Offset1;
		}

		/// <summary>
		/// Sets the value of the 'Offset1' property.
		/// </summary>
		/// <param name="instance">
		/// The instance.
		/// </param>
		/// <param name="value">
		/// The property value.
		/// </param>
		private void SetOffset1(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient).Offset1 = (float)value;
		}
	}
}
