/*
 * Describes one image region inside a texture atlas. It holds the source size, an optional frame
 * size, the atlas position and size used as texture coordinates, and a render offset. It writes
 * matching positions and texture coordinates into quads, sprite arrays or image containers. Most
 * fill methods use two fallbacks: a zero frame size means the full source size, and a zero atlas
 * size means 1. Positions grow upward from the offset, so quads extend to negative y, while
 * texture v grows downward. The two subclasses supply DirectSource from a render target or a
 * native texture, creating the Texture on first access.
 */
using System;
using System.Linq;
using RenriNex.Engine.Content;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// Resource containing image data for textures
    /// </summary>
    [GenerateBooster]
    public class ResourceImage: Resource, ITextureSource, ICompressibleResource, ITextureFormat
    {


        /// <summary>
        /// Pivot position X
        /// </summary>
        public float PivotX { get; set; }

        /// <summary>
        /// Pivot position Y
        /// </summary>
        public float PivotY { get; set; }

        /// <summary>
        /// Original texture width
        /// </summary>
        public float SourceWidth = 100;

        /// <summary>
        /// Original texture height
        /// </summary>
        public float SourceHeight = 100;

        public ResourceImageGeometry Geometry;

        /// <summary>
        /// Rendering offset X
        /// </summary>
        public float OffsetX;

        /// <summary>
        /// Rendering offset Y
        /// </summary>
        public float OffsetY;

        /// <summary>
        /// Position in atlas X
        /// </summary>
        public float PositionX;

        /// <summary>
        /// Position in atlas Y
        /// </summary>
        public float PositionY;

        /// <summary>
        /// Size in atlas X
        /// </summary>
        public float SizeX;

        /// <summary>
        /// Size in atlas Y
        /// </summary>
        public float SizeY;

        /// <summary>
        /// Frame size X
        /// </summary>
        public float FrameSizeX;

        /// <summary>
        /// Frame size Y
        /// </summary>
        public float FrameSizeY;
        /// <summary>
        /// Backs Preloading and starts true, so a new image is preloaded unless cleared.
        /// </summary>
        private bool _preloading = true;

        /// <summary>
        /// Rotated
        /// </summary>
        public bool Rotate = false;

        /// <summary>
        /// Texture can be loaded from direct source
        /// </summary>

        [BranoniaBrowsable(false)]
        public virtual Texture DirectSource
        {
            // The base image has no direct texture. Only the subclasses return one.
            get { return null; }
        }

        //LOCALE RESOURCE
        public string[] SupportedLocales = new string[0];
        /// <summary>
        /// Validate if resource is compressed or not
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool Compressed { get; set; }

        /// <summary>
        /// Backs Compression, starting at 1.
        /// </summary>
        private float _compression = 1;

        /// <summary>
        /// A null locale list reports no localization. Otherwise the locale must be an exact
        /// element of the list, so the default empty array always returns false.
        /// </summary>
        public override bool HasLocalization(string locale)
        {
            if (SupportedLocales == null)
                return false;
            return SupportedLocales.Contains(locale);
        }

        /// <summary>
        /// Width for texture loader
        /// </summary>
        public int TextureWidth
        {
            // The size is scaled by ApplyedCompression and truncated toward zero. For example,
            // SourceWidth 101 with 0.5 gives 50.
            get { return (int)MathF.Truncate(SourceWidth * ApplyedCompression); }
        }

        /// <summary>
        /// Height for texture loader
        /// </summary>
        public int TextureHeight
        {
            // Same rule as TextureWidth, for height: 101 with 0.5 gives 50.
            get { return (int)MathF.Truncate(SourceHeight * ApplyedCompression); }
        }

        /// <summary>
        /// Real applyed compression (not editable, internal)
        /// </summary>
        [BranoniaDefaultValue("1.0f")]
        public float ApplyedCompression = 1;

        /// <summary>
        /// Texture format for texture loader
        /// </summary>
        public TextureFormat TextureFormat { get; set; }

        /// <summary>
        /// Real applyed compression (not editable, internal)
        /// </summary>
        [BranoniaPropertyIgnore]
        public float TextureApplyedCompression
        {
            // Reads and writes the ApplyedCompression field directly, so the two always hold the
            // same value.
            get { return ApplyedCompression; }
            set { ApplyedCompression = value; }
        }

        /// <summary>
        /// Quality for texture loader
        /// </summary>
        public TextureCmpressionQuality TextureCmpressionQuality { get; set; }

        /// <summary>
        /// Indicate if the engine must load that resource texture on instance preload process
        /// </summary>
        public bool Preloading
        {
            get { return _preloading; }
            set { _preloading = value; }
        }


        /// <summary>
        /// ResourceFile is initialized from Id, which the base class supplies.
        /// </summary>
        public ResourceImage()
        {
            ResourceFile = Id;
        }

        public ResourceImage(string name)
            : base(name)
        {
            ResourceFile = Id;
        }

        /// <summary>
        /// This constructor sets only the source size from the given integers.
        /// </summary>
        public ResourceImage(string name, int width, int height)
            : base(name)
        {
            SourceWidth = width;
            SourceHeight = height;
        }

        /// <summary>
        /// Apply size to rectangle points [lt:rt:lb:rb]
        /// </summary>
        /// <param name="container"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="sx"></param>
        /// <param name="sy"></param>
        public void ApplySize(Components.IResourceImageContainer container, float x, float y, float sx, float sy)
        {
            // y grows upward here, so the bottom corners sit at y - sy. For example, x 0, y 0, sx
            // 10, sy 5 puts LeftBottom at (0,-5).
            container.LeftTop = new Mathematics.Vector(x, y);
            container.RightTop = new Mathematics.Vector(x + sx, y);
            container.LeftBottom = new Mathematics.Vector(x, y - sy);
            container.RightBottom = new Mathematics.Vector(x + sx, y - sy);
        }

        /// <summary>
        /// Returns the unoffset source rectangle in left-top, right-top, left-bottom, right-bottom
        /// order, with height going negative. OffsetX/Y and the frame size are not applied.
        /// </summary>
        public Vector[] GetBoundVertexes()
        {
            float w = SourceWidth;
            float h = SourceHeight;
            return new Mathematics.Vector[] 
                {
                    new Mathematics.Vector(0,0),
                    new Mathematics.Vector(w,0),
                    new Mathematics.Vector(0,-h),
                    new Mathematics.Vector(w,-h)
                };
        }

        /// <summary>
        /// Apply texture coordinates to rectangle points [lt:rt:lb:rb]
        /// </summary>
        /// <param name="container"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="sx"></param>
        /// <param name="sy"></param>
        public void ApplyTexture(Components.IResourceImageContainer container, float x, float y, float sx, float sy)
        {
            // Unlike ApplySize, texture y grows downward, so the bottom corners use y + sy.
            container.ImageLeftTop = new Mathematics.Vector(x, y);
            container.ImageRightTop = new Mathematics.Vector(x + sx, y);
            container.ImageLeftBottom = new Mathematics.Vector(x, y + sy);
            container.ImageRightBottom = new Mathematics.Vector(x + sx, y + sy);
        }

        /// <summary>
        /// Fill vertices for fast attachment
        /// </summary>
        /// <param name="verices"></param>
        public void FillVertices(Mathematics.Vector[] verices)
        {
            // Builds a throwaway white quad and keeps only its positions. The caller's array needs
            // at least four slots and receives left-bottom, left-top, right-top, right-bottom.
            var packets = new RenderVertex[4];
            FillBatchVertices(packets, Mathematics.Color.White);

            verices[0] = packets[0].Position;
            verices[1] = packets[1].Position;
            verices[2] = packets[2].Position;
            verices[3] = packets[3].Position;

        }


        /// <summary>
        /// Fill texturing coordinates
        /// </summary>
        /// <param name="sprite"></param>
        public void FillTextureCoords(Engine.Graphics.Batcher.RenderSprite sprite)
        {


            // A zero atlas size is treated as the full range 1 on that axis.
            var sx = SizeX;
            if (MathF.Equal(sx, 0))
                sx = 1;

            var sy = SizeY;
            if (MathF.Equal(sy, 0))
                sy = 1;

            /*
                            * 1 - 2
                            *  - -
                            * 4 - 3
                            */

            var x = (PositionX + 0);
            var y = (PositionY + 0);
            // Because sizey is negated, y - sizey equals PositionY + sy, the bottom texture edge.
            // For example, PositionX 0.25 and SizeX 0.5 give u from 0.25 to 0.75. Positions and
            // colors are carried over unchanged.
            var sizey = -sy;
            var sizex = sx;

            sprite.Points[0] = new RenderVertex(sprite.Points[0].Position, sprite.Points[0].Color, x, y - sizey);
            sprite.Points[1] = new RenderVertex(sprite.Points[1].Position, sprite.Points[1].Color, x, y);
            sprite.Points[2] = new RenderVertex(sprite.Points[2].Position, sprite.Points[2].Color, x + sizex, y);
            sprite.Points[3] = new RenderVertex(sprite.Points[3].Position, sprite.Points[3].Color, x + sizex, y - sizey);

        }


        /// <summary>
        /// Fill region sprites
        /// </summary>
        /// <param name="sprites"></param>
        /// <param name="image"></param>
        /// <param name="color"></param>
        /// <param name="contrast"></param>
        /// <param name="brightness"></param>
        /// <param name="transform"></param>
        public void FillSprites(ref Engine.Graphics.Batcher.RenderSprite[] sprites, ITiledImage image, Mathematics.Color color, float contrast, float brightness, Mathematics.Matrix transform)
        {

            // The image's bounds are emptied, then grown by every emitted corner.
            var bounds = image.GetWriteBounds();
            bounds.Clear();


            // A non-zero tile offset shifts the pattern, leaving a partial tile at each end, so
            // one extra column or row is added. For example, countX 3 with offset 0.25 gives 4
            // columns: 0.75, 1, 1 and 0.25 of a frame.
            var protX = !MathF.Equal(image.TilesOffsetX, 0);
            var protY = !MathF.Equal(image.TilesOffsetY, 0);
            var countX = image.TilesCountX;
            var countY = image.TilesCountY;
            if (countX <= 0) countX = 1;
            if (countY <= 0) countY = 1;

            var realX = (protX ? countX + 1 : countX);
            var realY = (protY ? countY + 1 : countY);

            // The sprites array is passed by ref and resized to realX*realY. Kept slots are
            // reused, new slots get fresh sprites, and surplus slots are dropped.
            var slen = sprites.Length;
            var tlen = realX * realY;
            if (slen != tlen)
            {
                Array.Resize(ref sprites, tlen);
                for (var i = slen; i < tlen; i++)
                    sprites[i] = new Engine.Graphics.Batcher.RenderSprite();
            }

            var frameSizeX = FrameSizeX;
            if (MathF.Equal(frameSizeX, 0))
                frameSizeX = SourceWidth;

            var frameSizeY = FrameSizeY;
            if (MathF.Equal(frameSizeY, 0))
                frameSizeY = SourceHeight;

            var sx = SizeX;

            if (MathF.Equal(sx, 0))
                sx = 1;

            var sy = SizeY;

            if (MathF.Equal(sy, 0))
                sy = 1;

            // The tile offset's fractional part is wrapped into 0..1 and scaled to pixels. For
            // example, -0.25 becomes 0.75, which gives 75 with a 100-pixel frame.
            var tox = image.TilesOffsetX % 1;
            if (tox < 0) tox = 1f + tox;
            tox = tox * frameSizeX;

            var offY = image.TilesOffsetY % 1;
            if (offY < 0) offY = 1f + offY;
            offY = offY * frameSizeY;

            // Sprites are filled row by row. nx and ny are the pen position, and ny decreases as
            // rows go down.
            var counter = 0;
            float ny = 0;
            var line0Y = realY - 1;
            var line0X = realX - 1;

            for (var y = 0; y < realY; y++)
            {
                float nx = 0;

                var sizeyStart = frameSizeY;
                var posStartY = PositionY;
                var sizeyPatch = sy;
                if (protY)
                {
                    // The first shifted row loses offY pixels from its top, and its texture window
                    // starts lower by the same proportion. For example, frame 100, offY 25, sy 0.5
                    // and PositionY 0 give height 75, v start 0.125 and v size 0.375.
                    if (y == 0)
                    {
                        sizeyStart = frameSizeY - offY;
                        posStartY = posStartY + (sy * offY / frameSizeY);
                        sizeyPatch = sy - sy * offY / frameSizeY;
                    }
                    else if (y == line0Y)
                    {
                        // The last shifted row keeps only offY pixels and shows the top part of
                        // the texture. With the same numbers, that is height 25 and v size 0.125.
                        sizeyStart = offY;
                        sizeyPatch = sy * offY / frameSizeY;
                    }
                }

                for (var x = 0; x < realX; x++)
                {
                    var sizexStart = frameSizeX;
                    var posStartX = PositionX;
                    var sizexPatch = sx;
                    if (protX)
                    {
                        // Mirrors the row rules on x. The first column drops tox pixels from its
                        // left, and the last column keeps only tox pixels.
                        if (x == 0)
                        {
                            sizexStart = frameSizeX - tox;
                            posStartX = posStartX + (sx * tox / frameSizeX);
                            sizexPatch = sx - sx * tox / frameSizeX;
                        }
                        else if (x == line0X)
                        {
                            sizexStart = tox;
                            sizexPatch = sx * tox / frameSizeX;
                        }
                    }


                    var sprite = sprites[counter];




                    // The corners are bottom-left, top-left, top-right, bottom-right, matching
                    // FillBatchVertices. Each one is offset by OffsetX/OffsetY and then
                    // transformed.
                    sprite.Points[0] = new RenderVertex(new Vector(nx + OffsetX, ny + OffsetY - sizeyStart) * transform, sprite.Points[0].Color, new Vector2(posStartX, posStartY + sizeyPatch));
                    sprite.Points[1] = new RenderVertex(new Vector(nx + OffsetX, ny + OffsetY) * transform, sprite.Points[1].Color, new Vector2(posStartX, posStartY));
                    sprite.Points[2] = new RenderVertex(new Vector(nx + OffsetX + sizexStart, ny + OffsetY) * transform, sprite.Points[2].Color, new Vector2(posStartX + sizexPatch, posStartY));
                    sprite.Points[3] = new RenderVertex(new Vector(nx + OffsetX + sizexStart, ny + OffsetY - sizeyStart) * transform, sprite.Points[3].Color, new Vector2(posStartX + sizexPatch, posStartY + sizeyPatch));

                  



                    // The center is the average of the four transformed corners.
                    sprite.Center = (sprite.Points[0].Position + sprite.Points[1].Position + sprite.Points[2].Position + sprite.Points[3].Position) * 0.25f;

                    for (var i = 0; i < sprite.Points.Length; i++)
                    {
                        // The tint overwrites whatever color the sprite's points held before.
                        sprite.Points[i].Color = color.Value;
                        bounds.Test(sprite.Points[i].Position);
                    }
                    counter++;
                    // Moves right by the width actually drawn, so partial columns leave no gaps.
                    nx += sizexStart;
                }

                // Moves down by the height actually drawn in this row.
                ny -= sizeyStart;
            }
        }


        /// <summary>
        /// Fill geometry coordinates
        /// </summary>
        /// <param name="tilesX"></param>
        /// <param name="tilesY"></param>
        /// <param name="vertices"></param>
        /// <param name="transform"></param>
        public void FillPositionCoords(int tilesX, int tilesY, Mathematics.Vector[] vertices, Mathematics.Matrix transform)
        {
            // One quad covers all tiles. For example, FrameSizeX 0, SourceWidth 64 and tilesX 3
            // give a width of 192.
            var sx = FrameSizeX * (tilesX);
            if (MathF.Equal(sx, 0))
                sx = SourceWidth * tilesX;

            var sy = FrameSizeY * (tilesY);

            if (MathF.Equal(sy, 0))
                sy = SourceHeight * tilesY;


            // Uses the same corner order as the sprite quads: left-bottom, left-top, right-top,
            // right-bottom.
            vertices[0] = new Vector(OffsetX, OffsetY - sy) * transform;
            vertices[1] = new Vector(OffsetX, OffsetY) * transform;
            vertices[2] = new Vector(OffsetX + sx, OffsetY) * transform;
            vertices[3] = new Vector(OffsetX + sx, OffsetY - sy) * transform;

        }

        /// <summary>
        /// Fill texturing coordinates
        /// </summary>
        /// <param name="renderVertices"></param>
        public void FillTextureCoords(RenderVertex[] renderVertices)
        {

            // Works like the sprite overload on a raw array. Only texture coordinates change,
            // while existing positions and colors are kept.
            var sx = SizeX;
            if (MathF.Equal(sx, 0))
                sx = 1;

            var sy = SizeY;
            if (MathF.Equal(sy, 0))
                sy = 1;

            /*
             * 1 - 2
             *  - -
             * 4 - 3
             */

            var x = (PositionX + 0);
            var y = (PositionY + 0);
            var sizey = -sy;
            var sizex = sx;

            renderVertices[0] = new RenderVertex(renderVertices[0].Position, renderVertices[0].Color, x, y - sizey);
            renderVertices[1] = new RenderVertex(renderVertices[1].Position, renderVertices[1].Color, x, y);
            renderVertices[2] = new RenderVertex(renderVertices[2].Position, renderVertices[2].Color, x + sizex, y);
            renderVertices[3] = new RenderVertex(renderVertices[3].Position, renderVertices[3].Color, x + sizex, y - sizey);
        }

        /// <summary>
        /// Fill geometry coordinates
        /// </summary>
        /// <param name="renderVertices"></param>
        /// <param name="tileX"></param>
        /// <param name="tileY"></param>
        /// <param name="transform"></param>
        public void FillPositionCoords(RenderVertex[] renderVertices, int tileX, int tileY, Mathematics.Matrix transform)
        {
            // Places one frame-sized quad at grid cell (tileX, tileY). For example, tile (2,1)
            // with a 32x32 frame starts at (64,-32). Only positions are written.
            var sx = FrameSizeX;
            if (MathF.Equal(sx, 0))
                sx = SourceWidth;

            var sy = FrameSizeY;
            if (MathF.Equal(sy, 0))
                sy = SourceHeight;


            var ox = tileX * sx;
            var oy = -tileY * sy;

            renderVertices[0].Position = new Vector(ox + OffsetX, oy + OffsetY - sy) * transform;
            renderVertices[1].Position = new Vector(ox + OffsetX, oy + OffsetY) * transform;
            renderVertices[2].Position = new Vector(ox + OffsetX + sx, oy + OffsetY) * transform;
            renderVertices[3].Position = new Vector(ox + OffsetX + sx, oy + OffsetY - sy) * transform;
        }

        /// <summary>
        /// Fill sprite batcher information
        /// </summary>
        /// <param name="verices"></param>
        /// <param name="color"></param>
        public void FillBatchVertices(RenderVertex[] verices, Mathematics.Color color)
        {
            // Both inset terms evaluate to zero for a non-zero source size, so the texture
            // rectangle is exactly PositionX/PositionY plus the atlas size.
            var self = this;
            var inset_x = 0f / self.SourceWidth;
            var inset_y = 0f / self.SourceHeight;

            var sx = self.FrameSizeX;
            if (MathF.Equal(sx, 0))
                sx = self.SourceWidth;

            var sy = self.FrameSizeY;
            if (MathF.Equal(sy, 0))
                sy = self.SourceHeight;

            var sizex = self.SizeX;
            if (MathF.Equal(sizex, 0))
                sizex = 1;

            var sizey = self.SizeY;
            if (MathF.Equal(sizey, 0))
                sizey = 1;


            // a, b, c and d are the top-left, top-right, bottom-left and bottom-right positions.
            // a1 to d1 are the matching texture corners, with v increasing downward.
            var a = new Vector(self.OffsetX, self.OffsetY);
            var b = new Vector(self.OffsetX + sx, self.OffsetY);
            var c = new Vector(self.OffsetX, self.OffsetY - sy);
            var d = new Vector(self.OffsetX + sx, self.OffsetY - sy);

            var a1 = new Vector((self.PositionX + inset_x), (self.PositionY + inset_y));
            var b1 = new Vector((self.PositionX + inset_x + sizex - inset_x * 2), self.PositionY + inset_y);
            var c1 = new Vector(self.PositionX + inset_x, self.PositionY + inset_y + sizey - inset_y * 2);
            var d1 = new Vector(self.PositionX + inset_x + sizex - inset_x * 2, self.PositionY + inset_y + sizey - inset_y * 2);

            // The correction is zero, so the added vectors leave the texture corners unchanged.
            // The output order c, a, b, d gives left-bottom, left-top, right-top, right-bottom.
            var correction = new Vector(0, 0);
            verices[0] = new RenderVertex(c, color.Value, c1 + new Vector(correction.x, -correction.y));
            verices[1] = new RenderVertex(a, color.Value, a1 + new Vector(correction.x, correction.y));
            verices[2] = new RenderVertex(b, color.Value, b1 + new Vector(-correction.x, correction.y));
            verices[3] = new RenderVertex(d, color.Value, d1 + new Vector(-correction.x, -correction.y));
        }


        /// <summary>
        /// Apply frame sizes and resource sizes to rendering drawable target
        /// </summary>
        public void ApplyFrame(Components.IResourceImageContainer container)
        {
            // Uses the same fallbacks as FillBatchVertices but writes them into the container's
            // corner properties through ApplySize and ApplyTexture.
            var self = this;
            var inset_x = 0f / self.SourceWidth;
            var inset_y = 0f / self.SourceHeight;

            var sx = self.FrameSizeX;
            if (MathF.Equal(sx, 0))
                sx = self.SourceWidth;

            var sy = self.FrameSizeY;
            if (MathF.Equal(sy, 0))
                sy = self.SourceHeight;

            var sizex = self.SizeX;
            if (MathF.Equal(sizex, 0))
                sizex = 1;

            var sizey = self.SizeY;
            if (MathF.Equal(sizey, 0))
                sizey = 1;

            ApplySize(container, self.OffsetX, self.OffsetY, sx, sy);

            ApplyTexture(container, self.PositionX + inset_x, self.PositionY + inset_y, sizex - inset_x * 2, sizey - inset_y * 2);
        }

        /// <summary>
        /// Fill all data from source frame
        /// </summary>
        /// <param name="f"></param>
        public void FillFrame(FrameAnimationFrameResource f)
        {
            // Copies the region settings into an existing frame. Diration is always reset to 0.1,
            // replacing any earlier value.
            f.Texture = this;
            f.OffsetX = OffsetX;
            f.OffsetY = OffsetY;
            f.FrameSizeX = FrameSizeX;
            f.FrameSizeY = FrameSizeY;
            f.PositionX = PositionX;
            f.PositionY = PositionY;
            f.SizeX = SizeX;
            f.SizeY = SizeY;
            f.Diration = 0.1f;
        }


        /// <summary>
        /// create new frame
        /// </summary>
        public FrameAnimationFrameResource CreateFrame()
        {
            // Produces the same values as FillFrame, but in a new frame.
            return new FrameAnimationFrameResource()
            {
                Texture = this,
                OffsetX = OffsetX,
                OffsetY = OffsetY,
                FrameSizeX = FrameSizeX,
                FrameSizeY = FrameSizeY,
                PositionX = PositionX,
                PositionY = PositionY,
                SizeX = SizeX,
                SizeY = SizeY,
                Diration = 0.1f
            };
        }

        /// <summary>
        /// For any non-zero SourceWidth, the inset is zero, so this returns PositionX.
        /// </summary>
        public float GetMinU()
        {
            var inset_x = SourceWidth == 100 ? 0 : 0f / SourceWidth;
            return PositionX + inset_x;
        }

        public float GetMinV()
        {
            var inset_y = SourceHeight == 100 ? 0 : 0f / SourceHeight;
            return PositionY + inset_y;
        }

        /// <summary>
        /// A zero SizeX counts as 1. For example, PositionX 0.5 with SizeX 0 gives 1.5.
        /// </summary>
        public float GetMaxU()
        {
            var sizex = SizeX;
            if (MathF.Equal(sizex, 0))
                sizex = 1;
            return PositionX + sizex;
        }

        public float GetMaxV()
        {
            var sizey = SizeY;
            if (MathF.Equal(sizey, 0))
                sizey = 1;
            return PositionY + sizey;
        }

        /// <summary>
        /// Returns the atlas width, or 1 when it is zero.
        /// </summary>
        public float GetSizeU()
        {
            var inset_x = SourceWidth == 100 ? 0 : 0f / SourceWidth;
            var sizex = SizeX;
            if (MathF.Equal(sizex, 0))
                sizex = 1;
            return sizex - inset_x;
        }

        public float GetSizeV()
        {
            var inset_y = SourceHeight == 100 ? 0 : 0f / SourceHeight;
            var sizey = SizeY;
            if (MathF.Equal(sizey, 0))
                sizey = 1;

            return sizey - inset_y;
        }


        /// <summary>
        /// Uses the same fallback as the quad builders, so it matches the pixel width they draw.
        /// </summary>
        public float GetSizeX()
        {
            var sx = FrameSizeX;
            if (MathF.Equal(sx, 0))
                sx = SourceWidth;
            return sx;
        }

        public float GetSizeY()
        {
            var sy = FrameSizeY;
            if (MathF.Equal(sy, 0))
                sy = SourceHeight;
            return sy;
        }

        /// <summary>
        /// Gets or Set compression value (0-1 - 0 is Maximum)
        /// </summary>
        public float Compression
        {
            // Stored apart from ApplyedCompression. Changing it does not alter TextureWidth or
            // TextureHeight, which read ApplyedCompression.
            get { return _compression; }
            set { _compression = value; }
        }
    }     
        

    /// <summary>
    /// Compound resource containing image data for textures
    /// from other instances of renders.
    /// </summary>
    public class ResourceImageRenderTartget : ResourceImage
    {
        /// <summary>
        /// The implicit parameterless base constructor runs first, so ResourceFile is set from Id
        /// before the size is assigned.
        /// </summary>
        public ResourceImageRenderTartget(Platform.Rendering.IRenderTarget renderTarget, int w, int h)
        {
            SourceWidth = w;
            SourceHeight = h;
            RenderTarget = renderTarget;
        }

        public override Texture DirectSource
        {
            get
            {
                // The Texture wrapping the render target is created on first access and cached
                // afterward.
                if (_texture == null) _texture = new Texture(RenderTarget);
                return _texture;
            }
        }

        /// <summary>
        /// Render target for rendering texture
        /// </summary>
        public Platform.Rendering.IRenderTarget RenderTarget;
        private Texture _texture;

    }

    /// <summary>
    /// Compound resource containing image data for textures
    /// from other instances of textures.
    /// </summary>
    public class ResourceImageDirectSource : ResourceImage
    {
        public ResourceImageDirectSource(Platform.Rendering.ITextureImage nativeTexture)
        {
            // The size is taken from the native texture.
            SourceWidth = nativeTexture.Width;
            SourceHeight = nativeTexture.Height;
            _nativeTexture = nativeTexture;
        }

        /// <summary>
        /// This constructor uses the given size instead of the native texture's.
        /// </summary>
        public ResourceImageDirectSource(Platform.Rendering.ITextureImage nativeTexture, float w, float h)
        {
            SourceWidth = w;
            SourceHeight = h;
            _nativeTexture = nativeTexture;
        }

        public override Texture DirectSource
        {
            get
            {
                // Created once on first access and then reused.
                if (_texture == null) _texture = new Texture(_nativeTexture);
                return _texture;
            }
        }

        private readonly Platform.Rendering.ITextureImage _nativeTexture;
        private Texture _texture;
    }
}
