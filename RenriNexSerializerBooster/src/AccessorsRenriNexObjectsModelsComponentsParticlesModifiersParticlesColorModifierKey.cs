/*
 * Registers Color and Position of a ParticlesColorModifierKey as named getter and setter delegates
 * on the ReflectionAccessors base. Both properties are read directly on the key type, so no
 * base-type cast is used.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
#region Accessors
public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifierKey : ReflectionAccessors
{
	public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifierKey()
	{
	base.AddAccessor("Color",
		new Func<object, object>(GetColor),
		new Action<object, object>(SetColor));
	base.AddAccessor("Position",
		new Func<object, object>(GetPosition),
		new Action<object, object>(SetPosition));
	}
	object GetColor(object instance)
	{
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey).Color;
	}
	void SetColor(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey).Color = (RenriNex.Mathematics.Color)value;
	}
	object GetPosition(object instance)
	{
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey).Position;
	}
	/// <summary>
	/// (float)value unboxes only a boxed float. A boxed 0.5f works, but a boxed double 0.5 or an
	/// int 1 throws InvalidCastException.
	/// </summary>
	void SetPosition(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey).Position = (float)value;
	}
}
#endregion
}
