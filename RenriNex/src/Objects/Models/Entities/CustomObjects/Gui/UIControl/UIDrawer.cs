/*
 * Builds textured sprite quads for one UI control and holds them until they are rendered. A caller
 * first passes the control and content bundle to Clear and then calls the Draw methods. Each Draw
 * method reads the control's full color and transform, turns bounds into transformed quads and
 * appends them to one of four layer lists. ImmediateRender then submits every stored sprite with
 * the control's current highlight and blend settings. The static Divide helpers split bounds for
 * tiling and clipping, and the text measuring methods build the same font string DrawText uses
 * without storing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
	public class UIDrawer
	{
		/// <summary>
		/// Sprites from DrawBackground and DrawClippingBackground; like the other layer lists, it
		/// is emptied only by Clear.
		/// </summary>
		private List<RenderTexturedSprite> _backgrounds = new List<RenderTexturedSprite>();
		/// <summary>
		/// Sprites from DrawIcon, which includes every tile made by DrawTilingBackground.
		/// </summary>
		private List<RenderTexturedSprite> _icons = new List<RenderTexturedSprite>();
		/// <summary>
		/// One array per DrawText call, holding one sprite for each texture entry in that text's
		/// batch.
		/// </summary>
		private List<RenderTexturedSprite[]> _texts = new List<RenderTexturedSprite[]>();
		/// <summary>
		/// Sprites from DrawImage.
		/// </summary>
		private List<RenderTexturedSprite> _images = new List<RenderTexturedSprite>();
		
		/// <summary>
		/// Set by Clear; the Draw methods read color and transform from it, so Clear must run
		/// before the first draw.
		/// </summary>
		private IUIControlDrawInfo _control;
		private ContentBundle _content;

		/// <summary>
		/// Set by DrawIcon, DrawImage and DrawBackground to the target bounds width, and by
		/// DrawText to the laid-out text width; DrawClippingBackground leaves it unchanged.
		/// </summary>
		public float LastWidth { get; set; }

		/// <summary>
		/// Cuts bounds into slices of the given width from left to right, with a narrower last
		/// slice holding any remainder. Width 250 with tile 100 gives slices of 100, 100 and 50;
		/// width 300 gives three full slices, because the loop stops once the rest is no wider than
		/// the tile. Bounds no wider than one tile come back as the caller's own object rather than
		/// a copy.
		/// </summary>
		public static List<Bounds> DivideTileBounds(Bounds bounds, float width)
		{
			// Slices are cut from a copy, so the caller's bounds keep their size.
			Bounds clonedBounds = new Bounds(bounds.Min, bounds.Max);

			if (clonedBounds.GetWidth() <= width)
			{
				return new List<Bounds> { bounds };
			}

			List<Bounds> blockBounds = new List<Bounds>();

			List<Bounds> currentBounds;
			do
			{
				// Each pass splits one tile off the left of what remains and keeps the right part
				// for the next pass.
				currentBounds = UIDrawer.DivideBounds(clonedBounds, width);
				blockBounds.Add(currentBounds[0]);
				clonedBounds = new Bounds(currentBounds[1].Min, currentBounds[1].Max);
			} while (currentBounds[1].GetWidth() > width);
			// The right part left after the loop is the final, possibly partial, slice.
			blockBounds.Add(currentBounds[1]);
			return blockBounds;
		}
		
		/// <summary>
		/// Splits at Min.X + width into a left and a right part sharing that edge. Width is not
		/// clamped, so a width larger than the bounds gives a right part whose Min.X exceeds Max.X.
		/// </summary>
		public static List<Bounds> DivideBounds(Bounds bounds, float width)
		{
			return new List<Bounds>()
			{
				new Bounds(bounds.Min, new Vector(bounds.Min.X + width, bounds.Max.Y)),
				new Bounds(new Vector(bounds.Min.X + width, bounds.Min.Y), bounds.Max),
			};
		}

		/// <summary>
		/// Same split along Y: the first part spans Min.Y to Min.Y + height across the full width,
		/// and the second part takes the rest.
		/// </summary>
		public static List<Bounds> DivideBoundsV(Bounds bounds, float height)
		{
			return new List<Bounds>()
			{
				new Bounds(bounds.Min, new Vector(bounds.Max.X, bounds.Min.Y + height)),
				new Bounds(new Vector(bounds.Min.X, bounds.Min.Y + height), bounds.Max),
			};
		}

		/// <summary>
		/// Starts a new build: stores the control and content for later Draw calls and drops every
		/// sprite from the previous build.
		/// </summary>
		public void Clear(IUIControlDrawInfo control, ContentBundle content)
		{
			this._control = control;
			this._content = content;

			this._backgrounds.Clear();
			this._icons.Clear();
			this._texts.Clear();
			this._images.Clear();
		}

		/// <summary>
		/// Submits the stored sprites in layer order: backgrounds, text, icons, then images.
		/// Highlight and blend flags are written here rather than when a sprite is built, so a
		/// change in the control's state shows without rebuilding.
		/// </summary>
		public void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
		{
			BlendMode blend = this._control.AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;

			bool isHighLighted = this._control.IsHighLighted;

			foreach (RenderTexturedSprite sprite in this._backgrounds)
			{
				sprite.IsHighlighed = isHighLighted;
				sprite.BlendMode = blend;
				batchRenderer.RenderSprite(sprite, sprite.Texture);
			}
			foreach (RenderTexturedSprite sprite in this._texts.SelectMany(text => text))
			{
				sprite.IsHighlighed = isHighLighted;
				sprite.BlendMode = blend;
				batchRenderer.RenderSprite(sprite, sprite.Texture);
			}
			foreach (RenderTexturedSprite sprite in this._icons)
			{
				sprite.IsHighlighed = isHighLighted;
				sprite.BlendMode = blend;
				batchRenderer.RenderSprite(sprite, sprite.Texture);
			}
			foreach (RenderTexturedSprite sprite in _images)
			{
				sprite.IsHighlighed = isHighLighted;
				sprite.BlendMode = blend;
				batchRenderer.RenderSprite(sprite, sprite.Texture);
			}
		}

		/// <summary>
		/// Lays a quad over bounds transformed by m. sizeTexX and sizeTexY are end texture
		/// coordinates, not extents. Vertex 0 gets (start U, end V), vertex 1 (start U, start V),
		/// vertex 2 (end U, start V) and vertex 3 (end U, end V). The colors passed to the
		/// constructors are then overwritten with the given color.
		/// </summary>
		private void FillTextureCoord(Bounds bounds, Matrix m, RenderVertex[] renderVertices, Color color, float sizeTexX=1, float sizeTexY=1, float startTexX=0, float startTexY=0)
		{
			Vector[] points = Bounds.CreateVertices(bounds);

			renderVertices[0] = new RenderVertex(points[0] * m, renderVertices[0].Color, startTexX, sizeTexY);
			renderVertices[1] = new RenderVertex(points[1] * m, renderVertices[1].Color, startTexX, startTexY);
			renderVertices[2] = new RenderVertex(points[2] * m, renderVertices[2].Color, sizeTexX, startTexY);
			renderVertices[3] = new RenderVertex(points[3] * m, renderVertices[3].Color, sizeTexX, sizeTexY);

			for (int i = 0; i < renderVertices.Count(); i++)
			{
				renderVertices[i].Color = color.Value;
			}
		}

		/// <summary>
		/// Sets only texture coordinates and keeps positions and colors. U runs from 0 to sizeTexX
		/// and V from 0 to sizeTexY, with V 0 on vertices 1 and 2; a sizeTexX of 0.5 maps only the
		/// left half of the texture.
		/// </summary>
		private void FillTextureCoord(RenderVertex[] renderVertices, float sizeTexX = 1, float sizeTexY = 1)
		{
			renderVertices[0] = new RenderVertex(renderVertices[0].Position, renderVertices[0].Color, 0, sizeTexY);
			renderVertices[1] = new RenderVertex(renderVertices[1].Position, renderVertices[1].Color, 0, 0);
			renderVertices[2] = new RenderVertex(renderVertices[2].Position, renderVertices[2].Color, sizeTexX, 0);
			renderVertices[3] = new RenderVertex(renderVertices[3].Position, renderVertices[3].Color, sizeTexX, sizeTexY);
		}

		/// <summary>
		/// Places the image at its own size inside bounds, aligned as requested, and scales the
		/// quad by sizeX and sizeY while mapping the matching part of the texture. A null image
		/// adds nothing and returns empty Bounds. The return value is the transformed quad's
		/// extent, while LastWidth takes the width of the target bounds.
		/// </summary>
		public Bounds DrawIcon(BasicScene scene, Bounds bounds, ResourceImage image, UIStyleVerticalAling alignV = UIStyleVerticalAling.Top, UIStyleHorizontalAling alignH = UIStyleHorizontalAling.Left, float sizeX = 1, float sizeY = 1)
		{
			if (image == null)
			{
				return new Bounds();
			}

			Color color = this._control.GetFullColor();
			RenderTexturedSprite sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, image, this._content) };
			Matrix m = this._control.GetFullTransform();

			// Texture coordinates run to sizeX and sizeY, so a factor below 1 crops the image
			// instead of squashing it.
			this.FillTextureCoord(sprite.Points, sizeX, sizeY);

			
			// Starts at the bottom-left corner of bounds. Bottom and Left alignment need no
			// offset, which is why those cases are absent from the switches.
			Vector position = new Vector(bounds.Min.X, bounds.Min.Y, bounds.Min.Z);

			switch (alignV)
			{
				case UIStyleVerticalAling.Top:
					// With bounds height 40 and image height 16, the image starts 24 above Min.Y,
					// so its top meets Max.Y. The offsets use the unscaled image size.
					position.Y += bounds.GetHeight() - image.GetSizeY();
					break;
				case UIStyleVerticalAling.Center:
					position.Y += (bounds.GetHeight() - image.GetSizeY()) / 2f;
					break;
			}

			switch (alignH)
			{
				case UIStyleHorizontalAling.Center:
					position.X += (bounds.GetWidth() - image.GetSizeX()) / 2f;
					break;
				case UIStyleHorizontalAling.Right:
					position.X += bounds.GetWidth() - image.GetSizeX();
					break;
			}

			float z = bounds.Min.Z;

			// Corners go bottom-left, top-left, top-right, bottom-right, matching the texture
			// coordinate layout set above, and are moved by the control transform.
			sprite.Points[0].Position = new Vector(position.X, position.Y, z) * m;
			sprite.Points[1].Position = new Vector(position.X, position.Y + image.GetSizeY() * sizeY, z) * m;
			sprite.Points[2].Position = new Vector(position.X + image.GetSizeX() * sizeX, position.Y + image.GetSizeY() * sizeY, z) * m;
			sprite.Points[3].Position = new Vector(position.X + image.GetSizeX() * sizeX, position.Y, z) * m;

			int i;
			// Grows an empty Bounds by each transformed corner to get the icon's extent.
			Bounds retBounds = new Bounds();
			for (i = 0; i < sprite.Points.Length; i++)
			{
				retBounds.Test(sprite.Points[i].Position);
			}

			for (i = 0; i < sprite.Points.Count(); i++)
			{
				sprite.Points[i].Color = color.Value;
			}

			this.LastWidth = bounds.GetWidth();

			this._icons.Add(sprite);

			return retBounds;
		}

		/// <summary>
		/// Stretches the quad over the whole bounds and lets the image supply its own texture
		/// coordinates. Returns false and adds nothing when the image is null.
		/// </summary>
		public bool DrawImage(BasicScene scene, Bounds bounds, ResourceImage image)
		{
			if (image == null)
			{
				return false;
			}

			Color color = this._control.GetFullColor();
			RenderTexturedSprite sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, image, this._content) };
			Matrix m = this._control.GetFullTransform();

			Vector[] points = Bounds.CreateVertices(bounds);

			sprite.Points[0].Position = points[0] * m;
			sprite.Points[1].Position = points[1] * m;
			sprite.Points[2].Position = points[2] * m;
			sprite.Points[3].Position = points[3] * m;

			image.FillTextureCoords(sprite);

			for (int i = 0; i < sprite.Points.Count(); i++)
			{
				sprite.Points[i].Color = color.Value;
			}

			this.LastWidth = bounds.GetWidth();

			this._images.Add(sprite);

			return true;
		}

		/// <summary>
		/// Repeats the style image across bounds in slices one source width wide, each drawn
		/// through DrawIcon anchored bottom-left at the image's own height. With source width 100
		/// and bounds width 250, the third tile uses sizeX 0.5 and shows the left half of the
		/// image. The tiles land in the icon list, so they are submitted after text. Always returns
		/// empty Bounds.
		/// </summary>
		public Bounds DrawTilingBackground(BasicScene scene, Bounds bounds, UIStyleBackground style)
		{
			UIStyleBackground calcStyle = style ?? UIStyleBackground.GetDefaultStyle();

			Color mainColor = this._control.GetFullColor();

			ResourceImage resourceImage = calcStyle.Image;

			float divideWidth = resourceImage.SourceWidth;
			List<Bounds> blockBounds = UIDrawer.DivideTileBounds(bounds, divideWidth);
			
			for (int i = 0; i < blockBounds.Count; i++)
			{
				this.DrawIcon(scene, blockBounds[i], resourceImage, UIStyleVerticalAling.Bottom, UIStyleHorizontalAling.Left, blockBounds[i].GetWidth()/divideWidth, 1);
			}
			return new Bounds();
		}

		/// <summary>
		/// Draws a horizontal bar of the style image cut off at value, measured from Min.X, without
		/// stretching the image's left and right edge widths. The bar height is forced to the
		/// source height by changing Max on the caller's Bounds object. Always returns empty Bounds
		/// and does not touch LastWidth.
		/// </summary>
		public Bounds DrawClippingBackground(BasicScene scene, Bounds bounds, UIStyleBackground style, float value)
		{
			UIStyleBackground calcStyle = style ?? UIStyleBackground.GetDefaultStyle();

			Color mainColor = this._control.GetFullColor();

			ResourceImage resourceImage = calcStyle.Image;
			
			bounds.Max = new Vector(bounds.Max.X, bounds.Min.Y + resourceImage.SourceHeight);

			RenderTexturedSprite sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, resourceImage, this._content) };
			Matrix m = this._control.GetFullTransform();
			
			// When value falls inside the left edge, a single piece value wide is drawn. With
			// source width 100, left edge 10 and value 6, it maps U 0 to 0.06.
			if (value < calcStyle.Edges.Left)
			{
				List<Bounds> leftBounds = DivideBounds(bounds, value);
				this.FillTextureCoord(leftBounds[0], m, sprite.Points, mainColor, value/resourceImage.SourceWidth);

				this._backgrounds.Add(sprite);
			}
			else
			{
				// Otherwise the full left edge is drawn first, mapping U 0 to Left / SourceWidth.
				List<Bounds> leftBounds = DivideBounds(bounds, calcStyle.Edges.Left);
				this.FillTextureCoord(leftBounds[0], m, sprite.Points, mainColor, calcStyle.Edges.Left/resourceImage.SourceWidth);
				this._backgrounds.Add(sprite);

				// U where the texture's right edge region begins; source width 100 and right edge
				// 10 give 0.9.
				float rWidth = 1 - calcStyle.Edges.Right/resourceImage.SourceWidth;

				// When value reaches into the right edge, the center fills up to Max.X - Right and
				// the right edge is cut at value.
				if (value > bounds.GetWidth() - calcStyle.Edges.Right)
				{
					List<Bounds> centerBounds = DivideBounds(leftBounds[1], leftBounds[1].GetWidth() - calcStyle.Edges.Right);
					sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, resourceImage, this._content) };
					
					this.FillTextureCoord(centerBounds[0], m, sprite.Points, mainColor, rWidth, 1, calcStyle.Edges.Left/resourceImage.SourceWidth);
					this._backgrounds.Add(sprite);

					sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, resourceImage, this._content) };
					// Bounds width 200, source width 100, edges 10 and value 195 give remainder 5
					// and centerWidth 5. The last piece then spans Max.X - 10 to Max.X - 5 with U
					// 0.9 to 0.95.
					float remainder = bounds.GetWidth() - value;
					float centerWidth = calcStyle.Edges.Right - remainder;

					// Shrinks the right piece in place so it ends at Min.X + value.
					centerBounds[1].Max = new Vector(centerBounds[1].Max.X - remainder, centerBounds[1].Max.Y);
					this.FillTextureCoord(centerBounds[1], m, sprite.Points, mainColor, rWidth + centerWidth/resourceImage.SourceWidth, 1, rWidth);

					this._backgrounds.Add(sprite);
				}
				else
				{
					// When value lies between the edges, one piece runs from Min.X + Left to Min.X
					// + value. It always maps the whole texture center, U Left / SourceWidth to
					// rWidth, stretched to that width, and no right edge is drawn.
					List<Bounds> rightBounds = DivideBounds(leftBounds[1], value - calcStyle.Edges.Left);
					sprite = new RenderTexturedSprite { Texture = SpritePrimitive.GetTexture(scene, resourceImage, this._content) };
					this.FillTextureCoord(rightBounds[0], m, sprite.Points, mainColor, rWidth, 1, calcStyle.Edges.Left/resourceImage.SourceWidth);
					this._backgrounds.Add(sprite);
				}
			}

			return new Bounds();
		}

		/// <summary>
		/// Draws the style image as a nine-slice panel filling bounds: corners keep their edge
		/// sizes, edge strips stretch along one axis and the middle stretches both ways. Returns
		/// empty Bounds and adds nothing when there is no image or the texture fails to load;
		/// otherwise it returns the transformed extent of all vertices.
		/// </summary>
		public Bounds DrawBackground(BasicScene scene, Bounds bounds, UIStyleBackground style)
		{
			Bounds result = new Bounds();

			UIStyleBackground calcStyle = style ?? UIStyleBackground.GetDefaultStyle();
			Texture texture;
			Vector texturePosition = Vector.Empty;
			Vector textureSize = new Vector(1, 1);

			if (calcStyle != null && calcStyle.Image != null)
			{
				// Image position and size define the texture sub-rectangle that the 0 to 1 slice
				// coordinates below are mapped into; a size of 0 is read as 1.
				texture = this._content.LoadTexture(scene, calcStyle.Image, true);
				texturePosition.x = calcStyle.Image.PositionX;
				texturePosition.y = calcStyle.Image.PositionY;
				textureSize.x = MathF.Equal(calcStyle.Image.SizeX, 0) ? 1 : calcStyle.Image.SizeX;
				textureSize.y = MathF.Equal(calcStyle.Image.SizeY, 0) ? 1 : calcStyle.Image.SizeY;
			}
			else
			{
				return result;
			}

			if (texture == null)
			{
				return result;
			}

			Color mainColor = this._control.GetFullColor();
			RenderTexturedSprite sprite = new RenderTexturedSprite { Texture = texture.RenderTexture };

			if (calcStyle != null)
			{
				// Image size, used to turn edge widths into fractions of the texture.
				float u = calcStyle.Image.GetSizeX();
				float tH = calcStyle.Image.GetSizeY();

				float leftWidth = bounds.Max.X - bounds.Min.X;
				float calcLeftWidth = calcStyle.Edges.Right + calcStyle.Edges.Left;

				float topHeight = bounds.Max.Y - bounds.Min.Y;
				float calcTopHeight = calcStyle.Edges.Top + calcStyle.Edges.Bottom;

				// Column edges. Bounds narrower than left plus right edges put both inner lines on
				// the midpoint, so each side shows half the texture: width 20 with edges 16 and 16
				// gives Min.X, Min.X + 10, Min.X + 10, Max.X and U 0, 0.5, 0.5, 1. Otherwise width
				// 200, edges 10 and u 64 give Min.X, Min.X + 10, Max.X - 10, Max.X and U 0, 10/64,
				// 1 - 10/64, 1.
				float[] x = leftWidth < calcLeftWidth ? 
					new [] {
					bounds.Min.X,
					(bounds.Min.X + bounds.Max.X) * 0.5f,
					(bounds.Min.X + bounds.Max.X) * 0.5f,
					bounds.Max.X
				} :
					new [] {
					bounds.Min.X,
					bounds.Min.X + calcStyle.Edges.Left,
					bounds.Max.X - calcStyle.Edges.Right,
					bounds.Max.X
				};
				float[] uAdd = leftWidth < calcLeftWidth ? 
					new [] {
					0,
					0.5f,
					0.5f,
					1
				} :
					new [] {
					0,
					calcStyle.Edges.Left / u,
					1 - calcStyle.Edges.Right / u,
					1
				};

				// Rows follow the same rule along Y, with the bottom edge at Min.Y.
				float[] y = topHeight < calcTopHeight ? 
					new [] {
					bounds.Min.Y,
					(bounds.Min.Y + bounds.Max.Y) * 0.5f,
					(bounds.Min.Y + bounds.Max.Y) * 0.5f,
					bounds.Max.Y
				} : 
					new [] {
					bounds.Min.Y,
					bounds.Min.Y + calcStyle.Edges.Bottom,
					bounds.Max.Y - calcStyle.Edges.Top,
					bounds.Max.Y
				};
				// V runs opposite to Y, 1 at Min.Y and 0 at Max.Y, so the top of the texture
				// appears at the top of the bounds.
				float[] vAdd = topHeight < calcTopHeight ? 
					new [] {
					1,
					0.5f,
					0.5f,
					0
				} : 
					new [] {
					1,
					1 - calcStyle.Edges.Bottom / tH,
					calcStyle.Edges.Top / tH,
					0
				};

				// Nine cells of four vertices each. Zero-size cells from the collapsed case are
				// still emitted, so the count stays 36.
				RenderVertex[] points = new RenderVertex[36];
				sprite.Count = points.Length;
				int step = 0;
				// prevU holds the previous column's X and prevV its texture U; inside the row
				// loop, prevUCur holds the previous row's Y and prevVCur its V.
				float prevU = 0;
				float prevV = 0;
				float z = bounds.Min.Z;
				for (int xI = 0; xI < 4; xI++)
				{
					float xCur = x[xI];
					float uCur = uAdd[xI];
					float prevUCur = 0;
					float prevVCur = 0;
					// A cell needs a previous column and a previous row, so index 0 only seeds
					// those values; three columns by three rows give the nine cells.
					if (xI > 0)
					{
						for (int yI = 0; yI < 4; yI++)
						{
							float yCur = y[yI];
							float vCur = vAdd[yI];
							if (yI > 0)
							{
								// Each cell is written as previous X and previous Y, current X and
								// previous Y, current X and current Y, then previous X and current
								// Y. Its texture coordinates are offset and scaled into the
								// image's sub-rectangle.
								points[step] = new RenderVertex(
									prevU,
									prevUCur,
									z,
									mainColor.Value,

									texturePosition.x + prevV * textureSize.x,
									texturePosition.y + prevVCur * textureSize.y);
								points[step + 1] = new RenderVertex(
									xCur,
									prevUCur,
									z,
									mainColor.Value,

									texturePosition.x + uCur * textureSize.x,
									texturePosition.y + prevVCur * textureSize.y);
								points[step + 2] = new RenderVertex(
									xCur,
									yCur,
									z,
									mainColor.Value,

									texturePosition.x + uCur * textureSize.x,
									texturePosition.y + vCur * textureSize.y);
								points[step + 3] = new RenderVertex(
									prevU,
									yCur,
									z,
									mainColor.Value,

									texturePosition.x + prevV * textureSize.x,
									texturePosition.y + vCur * textureSize.y);
								step += 4;
							}

							prevUCur = yCur;
							prevVCur = vCur;
						}
					}
					prevU = xCur;
					prevV = uCur;
				}
				sprite.Points = points;
			}

			// Vertices are built in bounds space and only now moved by the control transform, so
			// the returned extent is in transformed space.
			Matrix m = this._control.GetFullTransform();
			
			for (int i = 0; i < sprite.Points.Length; i++)
			{
				sprite.Points[i].Position *= m;
				result.Test(sprite.Points[i].Position);
			}
			
			this._backgrounds.Add(sprite);
			this.LastWidth = bounds.GetWidth();

			return result;
		}

		/// <summary>
		/// Wraps text in a paragraph tag carrying the alignment name; an alignment outside the
		/// three cases gives an empty align value.
		/// </summary>
		private string GetTextWithAlign(string text, UIStyleHorizontalAling hAlign)
		{
			string strAlign = string.Empty;
			switch (hAlign)
			{
				case UIStyleHorizontalAling.Center:
					strAlign = "center";
					break;
				case UIStyleHorizontalAling.Left:
					strAlign = "left";
					break;
				case UIStyleHorizontalAling.Right:
					strAlign = "right";
					break;
			}

			return "<p align = \"" + strAlign + "\">" + text + "</p>";
		}

		/// <summary>
		/// Left-aligned width with no modify parameters, forwarded to the full overload.
		/// </summary>
		public float GetTextWidth(Bounds bounds, UIStyleFont style, string text, IFontOverride fontOverride)
		{
			return this.GetTextWidth(bounds, style, text, UIStyleHorizontalAling.Left, null, fontOverride);
		}

		/// <summary>
		/// Lays out text with the same rules as DrawText without storing sprites, so measurements
		/// match the drawn result. Returns null for a null font or null text. Override factors
		/// multiply the style's spacing, scale and interval. Line height is (font height +
		/// interval) * scale, and the wrap width is bounds width + 1. The alignment is cast to
		/// TextAlign by numeric value.
		/// </summary>
		public FontString GetTextFontString(Bounds bounds, UIStyleFont style, string text, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			UIStyleFont calcStyle = style ?? UIStyleFont.GetDefaultStyle();

			ResourceBmFont font = calcStyle.Font;

			if (font == null)
			{
				return null;
			}

			if (text == null)
			{
				return null;
			}

			float spacing = fontOverride == null ? calcStyle.Spacing : calcStyle.Spacing * fontOverride.Spacing;
			float scale = (fontOverride == null ? calcStyle.Scale : calcStyle.Scale * fontOverride.Scale);
			float interval = fontOverride == null ? calcStyle.Interval : calcStyle.Interval * fontOverride.Interval;

			float fontHight = this.GetFontHeight(font) + interval;

			return font.BuildText(text, bounds.GetWidth() + 1, (fontHight) * scale, spacing, (TextAlign)hAlign, scale);
		}

		/// <summary>
		/// Zero lines when the text cannot be built.
		/// </summary>
		public int GetTextLinesCount(Bounds bounds, UIStyleFont style, string text, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			FontString fontString = this.GetTextFontString(bounds, style, text, hAlign, textModifyParams, fontOverride);
			return fontString != null ? fontString.Lines : 0;
		}

		/// <summary>
		/// Empty Bounds when the text cannot be built; GetTextWidth and GetTextHeight measure this
		/// result.
		/// </summary>
		public Bounds GetTextBounds(Bounds bounds, UIStyleFont style, string text, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			FontString fontString = this.GetTextFontString(bounds, style, text, hAlign, textModifyParams, fontOverride);
			return fontString != null ? fontString.Bounds : new Bounds();
		}

		public float GetTextWidth(Bounds bounds, UIStyleFont style, string text, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			return this.GetTextBounds(bounds, style, text, hAlign, textModifyParams, fontOverride).GetWidth();
		}

		public float GetTextHeight(Bounds bounds, UIStyleFont style, string text, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			return this.GetTextBounds(bounds, style, text, hAlign, textModifyParams, fontOverride).GetHeight();
		}

		public float GetFontHeight(ResourceBmFont font)
		{
			return font.GetFontHeight();
		}

		/// <summary>
		/// Builds the text, positions it in bounds by vertical alignment and stores one sprite per
		/// texture in the text layer. Returns false and stores nothing for a null font, null text,
		/// or text that yields no characters.
		/// </summary>
		public bool DrawText(BasicScene scene, Bounds bounds, UIStyleFont style, string text, UIStyleVerticalAling vAlign = UIStyleVerticalAling.Top, UIStyleHorizontalAling hAlign = UIStyleHorizontalAling.Left, TextModifyParams textModifyParams = null, IFontOverride fontOverride = null)
		{
			UIStyleFont calcStyle = style ?? UIStyleFont.GetDefaultStyle();
			FontString fontString = null;

			ResourceBmFont font = calcStyle.Font;
			if (font == null)
			{
				return false;
			}

			if (text == null)
			{
				return false;
			}

			float spacing = fontOverride == null ? calcStyle.Spacing : calcStyle.Spacing * fontOverride.Spacing;
			float scale = (fontOverride == null ? calcStyle.Scale : calcStyle.Scale * fontOverride.Scale);
			float interval = fontOverride == null ? calcStyle.Interval : calcStyle.Interval * fontOverride.Interval;

			float fontHight = (this.GetFontHeight(font) + interval) * scale;
			fontString = font.BuildText(text, bounds.GetWidth() + 1, fontHight, spacing, (TextAlign)hAlign, scale);

			Bounds retBounds = new Bounds();
			Color calcColor = calcStyle.Color;
			// Fills retBounds with the laid-out text extent and builds FullBatch, the vertices
			// grouped by texture, using the control's color.
			fontString.CreateBatch(retBounds, this._control.GetFullColor(), textModifyParams);

			// Set before the empty check, so LastWidth changes even when false is returned.
			this.LastWidth = retBounds.GetWidth();

			if (fontString.Chars.Count == 0)
			{
				return false;
			}

			Matrix m = this._control.GetFullTransform();

			RenderTexturedSprite[] sprites = new RenderTexturedSprite[0];
			// The array starts empty, so whenever the batch has entries a new array with one fresh
			// sprite per entry is made.
			if (sprites.Length != fontString.FullBatch.Count)
			{
				sprites = new RenderTexturedSprite[fontString.FullBatch.Count];
				for (
					int j = 0;
					j < sprites.Length;
					j++)
				{
					sprites[j] = new RenderTexturedSprite();
				}
			}
			int i = 0;

			// Line height times line count gives the block height. The origin starts at the
			// top-left of bounds: Top keeps it there, while Center and Bottom move it down by half
			// or all of the spare height. Bounds height 100 and two lines of 20 give a block of
			// 40, so Center sets Y to Max.Y - 30 and Bottom sets it to Max.Y - 60.
			fontHight *= fontString.Lines;
			Vector calcPosition = new Vector(bounds.Min.X, bounds.Max.Y, bounds.Min.Z);
			switch (vAlign)
			{
				case UIStyleVerticalAling.Center:
					calcPosition.Y += (fontHight - bounds.GetHeight()) / 2;
					break;
				case UIStyleVerticalAling.Bottom:
					calcPosition.Y += fontHight - bounds.GetHeight();
					break;
			}
			

			calcPosition.Z = bounds.Min.Z;

			foreach (KeyValuePair<ResourceImage, RenderVertex[]> pair in fontString.FullBatch)
			{
				Texture texture = this._content.LoadTexture(scene, pair.Key, true);
				// A texture that fails to load is replaced by the platform's empty texture, so the
				// sprite is still stored.
				sprites[i].Texture = texture == null ? PlatformFacade.EmptyTexture : texture.RenderTexture;
				sprites[i].Points = new RenderVertex[pair.Value.Length];
				sprites[i].Count = pair.Value.Length;

				for (int j = 0; j < sprites[i].Points.Length; j++)
				{
					sprites[i].Points[j] = pair.Value[j];
					// Each glyph vertex is offset by the alignment origin before the transform,
					// and its color is multiplied by the style color.
					sprites[i].Points[j].Position = (calcPosition + sprites[i].Points[j].Position) * m;
					sprites[i].Points[j].Color = ((new Color(sprites[i].Points[j].Color)) * calcColor).Value;
				}
				i++;
			}

			// Caller-supplied symbol bounds are shifted in place by the same origin but not by the
			// transform, so they end up in control-local coordinates; null entries are skipped.
			if (textModifyParams != null && textModifyParams.SymbolsBounds != null)
			{
				foreach (Bounds bound in textModifyParams.SymbolsBounds)
				{
					if (bound != null)
					{
						bound.Min += calcPosition;
						bound.Max += calcPosition;
					}
				}
			}


			this._texts.Add(sprites);

			return true;
		}
	}
}
