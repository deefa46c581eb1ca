/*
 * Maps engine vectors, matrices and matrix links onto native shader parameters. Apply reads the
 * holder's property by reflection, while the ApplyNative paths take a matrix directly.
 */
using RenriNex.Mathematics;
using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering.Effects.ParameterMapping
{
	class EffectParameterVector : EffectParameterMapping
	{
		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
            var vector3 = (RenriNex.Mathematics.Vector) PropertyInfo.GetValue(parametersHolder);
			// Only x, y and z are passed, so the native parameter receives a three-float vector.
			NativeParameter.SetValue(new Microsoft.Xna.Framework.Vector3(vector3.x, vector3.y, vector3.z));
		}
	}

	class EffectParameterMappingMatrix : EffectParameterMapping
	{
		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
			var mvp = (RenriNex.Mathematics.Matrix) PropertyInfo.GetValue(parametersHolder);
			// Fields are copied one by one in row order, Xx through Ww, into the native
			// constructor's sixteen arguments.
			var mvpNative = new Microsoft.Xna.Framework.Matrix
				(
					mvp.Xx, mvp.Xy, mvp.Xz, mvp.Xw,
					mvp.Yx, mvp.Yy, mvp.Yz, mvp.Yw,
					mvp.Zx, mvp.Zy, mvp.Zz, mvp.Zw,
					mvp.Wx, mvp.Wy, mvp.Wz, mvp.Ww   
				);

			NativeParameter.SetValue(mvpNative);
		}

		public unsafe void ApplyNative(RenriNex.Mathematics.Matrix value)
		{
			// Reinterprets the matrix's memory as a native matrix instead of copying field by
			// field, so it depends on both types sharing size and field order.
			var nativeValue = *(Microsoft.Xna.Framework.Matrix*) &value;
			NativeParameter.SetValue(nativeValue);
		}

	}

	class EffectParameterMappingMatrixLink : EffectParameterMapping
	{
		public override void Apply(RenderTarget renderTarget, object parametersHolder)
		{
			var value = (MatrixLink) PropertyInfo.GetValue(parametersHolder);
			// A missing link sets the identity matrix rather than leaving the previous value in
			// place.
			if (value == null)
			{
				NativeParameter.SetValue(Microsoft.Xna.Framework.Matrix.Identity);
				return;
			}
			ApplyNative(value.Value);
		}


		private unsafe void ApplyNative(RenriNex.Mathematics.Matrix value)
		{
			var nativeValue = *(Microsoft.Xna.Framework.Matrix*) &value;
			NativeParameter.SetValue(nativeValue);
		}

	}
}
