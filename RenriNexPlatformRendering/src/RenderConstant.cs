using System.Reflection;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Platform.Rendering
{
	/// <summary>
	/// A named constant of one of the driver's effects: the effect's property of that name, which
	/// the effect sends with its next draw. A name the effect lacks sets nothing.
	/// </summary>
	class RenderConstant : IRenderConstant
	{
		private readonly IEffect _effect;
		private readonly PropertyInfo _property;

		public RenderConstant(IEffect effect, string name)
		{
			_effect = effect;
			_property = effect.GetType().GetProperty(name);
		}

		public void SetFloat(float value)
		{
			if (_property != null)
			{
				_property.SetValue(_effect, value);
			}
		}

		public void SetTexture(ITexture value)
		{
			if (_property != null)
			{
				_property.SetValue(_effect, value);
			}
		}
	}
}
