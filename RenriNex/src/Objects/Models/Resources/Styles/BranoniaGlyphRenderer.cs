/*
 * Draws one bitmap-font glyph, or one inline image, as textured quads through the RenderArgs
 * renderer and the transform given at construction. RenderGlyph places the quad from the glyph
 * offsets, kerning and scale, then adds italic slant and bold passes from the character's
 * attributes. It builds either a plain four-vertex quad or an eight-vertex vertical gradient
 * strip. Both methods fill the same reused vertex array and set texture, alpha blending and
 * texture effect before each mesh submit.
 */
using RenriNex.CrospromoView.Engine.Fonts;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Resources.Styles
{
	public class BranoniaGlyphRenderer : IGlyphRenderer
	{
		public float Bold = 1.5f;
		public Color Color;
		/// <summary>
		/// Slant factor for italic characters: the horizontal shift per unit of vertical distance
		/// from the slant pivot, applied before scaling.
		/// </summary>
		public float Italic;
		public TextEffectVGradient VGradient;
		/// <summary>
		/// Shared by every quad; it has eight slots because the gradient path needs four rows of
		/// two vertices.
		/// </summary>
		private readonly RenderVertex[] _vertices = new RenderVertex[8];

		private Matrix _transform;
		private RenderArgs _renderArgs;


		public BranoniaGlyphRenderer(Color color, Matrix transform, RenderArgs renderArgs)
		{
			Color = color;
			_transform = transform;
			_renderArgs = renderArgs;
		}

		public void RenderGlyph(RenderGlyphArgs e)
		{
			float gx = e.X;
			float gy = e.Y;
			bmchar gm = e.Glyph;
			float scale = e.Scale;
			float kerningOffset = e.KerningOffset;
			font font = e.Font;

			// Y decreases downward from the pen, so the quad's top edge sits yoffset below the pen
			// and its bottom edge is at y - height.
			float x = gx + (gm.xoffset + kerningOffset) * scale;
			float y = gy - gm.yoffset * scale;
			float width = gm.width * scale;
			float height = gm.height * scale;

			// UVs are the glyph's atlas rectangle divided by the atlas size, with half a texel
			// added to width and height; a 10-pixel glyph in a 256-wide atlas gives sw = 10.5/256.
			float sx = gm.x / (float) font.common.scaleW;
			float sy = gm.y / (float) font.common.scaleH;
			float sw = (gm.width + 0.5f) / (float) font.common.scaleW;
			float sh = (gm.height + 0.5f) / (float) font.common.scaleH;

			ushort[] indices = null;

			var ex = 0f;
			if (e.TextChar.Attributes.HasFlag(TextAttributes.Italic))
			{
				ex = -Italic;
			}

			// One zero offset means a single pass; bold swaps in the stroke offset set and draws
			// the glyph once per offset to thicken it.
			Vector[] offsets = {new Vector(0, 0)};

			if (e.TextChar.Attributes.HasFlag(TextAttributes.Bold))
			{
				offsets = TextStrokeEffect.OffsetsWithZero;
			}

			var at = e.Font.common.basevalue;
			var full = gm.height;
			// Italic pivot, measured from the glyph top. Each row shifts by (rowY - m0) * ex *
			// scale, so with Italic 0.2, m0 15 and a glyph from 5 to 25, the top moves +2*scale
			// and the bottom -2*scale.
			var m0 = (at + full * 0.5f) * 0.5f;


			foreach (var offset0 in offsets)
			{
				var offset = offset0 * scale * Bold;

				// The gradient strip has rows at the glyph top, the gradient start, the gradient
				// end and the glyph bottom, with start and end clamped inside the glyph. Color is
				// flat outside the band and blends inside it. The height check skips empty glyphs.
				if (VGradient != null && height > 0.00000001f)
				{
					var size = VGradient.Offset1 - VGradient.Offset0;
					var vt0 = gm.yoffset;
					var vt1 = gm.yoffset + gm.height;
					// Fractions at the glyph's top and bottom. With Offset0 10, Offset1 30,
					// yoffset 5 and height 20, f0 is clamped from -0.25 to 0, f1 is 0.75, and the
					// band rows fall at local 5 and 20.
					var f0 = ((vt0 - VGradient.Offset0) / size).Saturate();
					var f1 = ((vt1 - VGradient.Offset0) / size).Saturate();
					var c0 = Color.Lerp(VGradient.Color0, VGradient.Color1, f0).Value;
					var c1 = Color.Lerp(VGradient.Color0, VGradient.Color1, f1).Value;

					var local_y0 = (VGradient.Offset0 - gm.yoffset).Clamp(0, gm.height);
					var local_y1 = (VGradient.Offset1 - gm.yoffset).Clamp(0, gm.height);
					var lty0 = local_y0 * scale;
					var lty1 = local_y1 * scale;
					var k0 = (local_y0 + 0.5f) / (float) font.common.scaleH;
					var k1 = (local_y1 + 0.5f) / (float) font.common.scaleH;

					var of0 = (vt0 - m0) * ex * scale;
					var of0m = (gm.yoffset + local_y0 - m0) * ex * scale;
					var of1m = (gm.yoffset + local_y1 - m0) * ex * scale;
					var of1 = (vt1 - m0) * ex * scale;

					_vertices[0] = new RenderVertex((offset + new Vector(x + 0f + of0, y - 0f)) * _transform, c0,
						new Vector2(sx + 0f, sy + 0f));
					_vertices[1] = new RenderVertex((offset + new Vector(x + width + of0, y - 0f)) * _transform, c0,
						new Vector2(sx + sw, sy + 0f));
					_vertices[2] = new RenderVertex((offset + new Vector(x + 0f + of0m, y - lty0)) * _transform, c0,
						new Vector2(sx + 0f, sy + k0));
					_vertices[3] = new RenderVertex((offset + new Vector(x + width + of0m, y - lty0)) * _transform,
						c0, new Vector2(sx + sw, sy + k0));
					_vertices[4] = new RenderVertex((offset + new Vector(x + 0f + of1m, y - lty1)) * _transform, c1,
						new Vector2(sx + 0f, sy + k1));
					_vertices[5] = new RenderVertex((offset + new Vector(x + width + of1m, y - lty1)) * _transform,
						c1, new Vector2(sx + sw, sy + k1));
					_vertices[6] = new RenderVertex((offset + new Vector(x + 0f + of1, y - height)) * _transform, c1,
						new Vector2(sx + 0f, sy + sh));
					_vertices[7] = new RenderVertex((offset + new Vector(x + width + of1, y - height)) * _transform, c1,
						new Vector2(sx + sw, sy + sh));

					// Per-character color attributes are not read on this path.
					indices = FontRenderer.IndicesGradient;
				}
				else
				{
					var of0 = (gm.yoffset - m0) * ex * scale;
					var of1 = (gm.yoffset + gm.height - m0) * ex * scale;


					// Uses the renderer's Color, or the character's own color when a color tag set
					// UseColor.
					uint color = Color.Value;
					if (e.TextChar.Attributes.HasFlag(TextAttributes.UseColor))
					{
						color = e.TextChar.Color;
					}

					_vertices[0] = new RenderVertex((offset + new Vector(x + 0f + of0, y + 0f)) * _transform, color,
						new Vector2(sx + 0f, sy + 0f));
					_vertices[1] = new RenderVertex((offset + new Vector(x + width + of0, y + 0f)) * _transform, color,
						new Vector2(sx + sw, sy + 0f));
					_vertices[2] = new RenderVertex((offset + new Vector(x + width + of1, y - height)) * _transform,
						color, new Vector2(sx + sw, sy + sh));
					_vertices[3] = new RenderVertex((offset + new Vector(x + 0f + of1, y - height)) * _transform, color,
						new Vector2(sx + 0f, sy + sh));
					indices = FontRenderer.Indices;
				}

				var texture = font.pages[gm.page].UserData as Texture;
				_renderArgs.Parameters.SetTexture(texture?.RenderTexture ?? PlatformFacade.EmptyTexture);
				_renderArgs.Parameters.SetBlendMode(BlendMode.Alpha);
				_renderArgs.Parameters.SetStandartEffect(RenderEffects.Texture);
				// Vertex colors carry the text color, so the mesh tint is white; state is set on
				// every pass because each offset submits its own mesh.
				_renderArgs.Renderer.RenderMesh(Color.White, _vertices, _vertices.Length, indices, indices.Length);
			}
		}


		public void RenderImage(RenderImageArgs e)
		{
			if (e.Image == null)
			{
				return;
			}

			var texture = e.Image.Texture;

			_renderArgs.Parameters.SetTexture(texture ?? PlatformFacade.EmptyTexture);
			_renderArgs.Parameters.SetBlendMode(BlendMode.Alpha);
			_renderArgs.Parameters.SetStandartEffect(RenderEffects.Texture);

			var width = e.Image.Width * e.Scale;
			var height = e.Image.Height * e.Scale;
			var m0 = -e.Image.PivotY;

			var x = e.X;
			// Top edge = Y - (basevalue - Height + PivotY) * Scale. With basevalue 30, Height 20
			// and PivotY 0, the top lands 10*Scale below Y and the bottom rests on the base line;
			// a positive pivot lowers the image.
			var y = e.Y - (e.Font.common.basevalue - e.Image.Height - m0) * e.Scale;

			uint color = 0xffffffff;

			var sx = 0f;
			var sy = 0f;
			var sw = 1f;
			var sh = 1f;

			_vertices[0] = new RenderVertex(new Vector(x + 0f, y + 0f) * _transform, color, new Vector2(sx + 0f, sy + 0f));
			_vertices[1] = new RenderVertex(new Vector(x + width, y + 0f) * _transform, color, new Vector2(sx + sw, sy + 0f));
			_vertices[2] = new RenderVertex(new Vector(x + width, y - height) * _transform, color, new Vector2(sx + sw, sy + sh));
			_vertices[3] = new RenderVertex(new Vector(x + 0f, y - height) * _transform, color, new Vector2(sx + 0f, sy + sh));

			var indices = FontRenderer.Indices;

			_renderArgs.Renderer.RenderMesh(Color.White, _vertices, _vertices.Length, indices, indices.Length);
		}
	}
}
