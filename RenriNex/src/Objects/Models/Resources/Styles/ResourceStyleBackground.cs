/*
 * Draws a nine-slice background: a textured rectangle whose border strips keep a fixed scaled size
 * while the center stretches. ResourceStyleBackgroundRenderArgs holds the per-draw state. Create
 * must run first to set the four transformed corners, and then the resource's Render builds the
 * 4x4 grid from the border sizes and draws it with the shared 18-triangle index list. BuildMask
 * must copy the corners before RenderMask draws two triangles over the whole rectangle. The
 * resource itself carries the border sizes in texture units and loads or unloads its texture.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Textures;
using RenriNex.Engine.Graphics.Textures.Packer;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Engine.Graphics;

namespace RenriNex.Objects.Models.Resources.Styles
{
    public class ResourceStyleBackgroundRenderArgs
    {
        public float Width;
        public float Height;

        public static ResourceStyleBackgroundRenderArgs Default=new ResourceStyleBackgroundRenderArgs();
        /// <summary>
        /// Grid holds 16 vertices at index y*4+x, which bound 3x3 cells.
        /// </summary>
        public RenderVertex[] BaseVertices = new RenderVertex[4];
        public RenderVertex[] Grid = new RenderVertex[16];
        public Vector[] MaskVertices = new Vector[4];
        public RenderArgs RenderArgs;

        
        /// <summary>
        /// Two triangles that cover corners 0-1-2 and 0-2-3 of the rectangle.
        /// </summary>
        public static ushort[] MaskIndices = new ushort[]
        {
            0, 1, 2,
            0, 2, 3
        };

        /// <summary>
        /// Two triangles for each of the nine grid cells, using Grid's y*4+x layout.
        /// </summary>
        public static ushort[] Indices =new ushort[]
        {
            0,5,4,        
			0,1,5,
            1,2,5,
            2,6,5,
            2,3,6,
            3,7,6,
            4,5,8,
            5,9,8,
            5,6,9,
            6,10,9,
            6,7,10,
            7,11,10,
            8,9,12,
            9,13,12,
            9,10,13,
            10,14,13,
            10,11,15,
            10,15,14
        };


        /// <summary>
        /// Changes only BaseVertices. Grid copies its color from BaseVertices[0] when BuildGrid
        /// runs, so the color must be set before that.
        /// </summary>
        public void SetColor(Color color) {
            for (var i = 0; i < BaseVertices.Length; i++)
                 BaseVertices[i].Color=color.Value;
        }


        /// <summary>
        /// Width and Height store absolute values, so a mirrored rectangle with negative w or h
        /// still gives positive lengths for the border ratios in Render.
        /// </summary>
        public void Create(RenderArgs e, Matrix transform, Color color, Rect2 rect)
        {
            var x = rect.X;
            var y = rect.Y;
            var w = rect.W;
            var h = rect.H;            

            Width = MathF.Abs(w);
            Height = MathF.Abs(h);
            RenderArgs = e;
            // The corner order is origin, +h, +w+h and +w, with texture coordinates (0,0), (0,1),
            // (1,1) and (1,0).
            BaseVertices[0]= new RenderVertex(Matrix.TransformOrtho(new Vector(x + 0, y + 0),transform), color.Value, new Vector2(0, 0));
            BaseVertices[1]= new RenderVertex(Matrix.TransformOrtho(new Vector(x + 0, y + h), transform), color.Value, new Vector2(0, 1));
            BaseVertices[2]= new RenderVertex(Matrix.TransformOrtho(new Vector(x + w, y + h), transform), color.Value, new Vector2(1, 1));
            BaseVertices[3]= new RenderVertex(Matrix.TransformOrtho(new Vector(x + w, y + 0), transform), color.Value, new Vector2(1, 0));
        }


        public void BuildMask()
        {
            MaskVertices[0] = BaseVertices[0].Position;
            MaskVertices[1] = BaseVertices[1].Position;
            MaskVertices[2] = BaseVertices[2].Position;
            MaskVertices[3] = BaseVertices[3].Position;
        }


        /// <summary>
        /// Each array holds four fractions, each passed through Saturate. xs runs along the two x
        /// edges and ys runs between them, while txs and tys are the matching texture fractions.
        /// For each column the method finds a point on each x edge, and each row then interpolates
        /// between those two points.
        /// </summary>
        public void BuildGrid(float[] xs, float[] txs, float[] ys, float[] tys)
        {
            var c = BaseVertices[0].Color;
            for (var x = 0; x < 4; x++)
            {
                var bx = MathF.Saturate(xs[x]);
                var lt = Vector.Lerp(BaseVertices[0].Position, BaseVertices[3].Position, bx);
                var rt = Vector.Lerp(BaseVertices[1].Position, BaseVertices[2].Position, bx);
                var btx = MathF.Saturate(txs[x]);
                var ltx = Vector2.Lerp(BaseVertices[0].TextureCoords, BaseVertices[3].TextureCoords, btx);
                var rtx = Vector2.Lerp(BaseVertices[1].TextureCoords, BaseVertices[2].TextureCoords, btx);
                for (var y = 0; y < 4; y++)
                {
                    var by = MathF.Saturate(ys[y]);
                    var bty = MathF.Saturate(tys[y]);
                    var p = Vector.Lerp(lt, rt, by);                    
                    var tp = Vector2.Lerp(ltx, rtx, bty);
                    Grid[y * 4 + x] = new RenderVertex(p, c, tp);
                }
            }
        }

    }



    [GenerateBooster]
    public class ResourceStyleBackground : ResourceStyle, ITextureSource, IResourceSource, ICompressibleResource, ITextureFormat
    {

        /// <summary>
        /// Reads as the shared border size when all four sides are equal and as -1 otherwise.
        /// Setting it sets all four sides.
        /// </summary>
        [BranoniaDisplayName("All")]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("All description")]
        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        public float All {
            get {
                if ((MathF.Equal(Left, Right)) && (MathF.Equal(Right, Top)) && (MathF.Equal(Top, Bottom)))
                    return Left;
                return -1;
            }
            set {
                Left = Right = Top = Bottom = value;
            }
        }

        /// <summary>
        /// Multiplies the texture border sizes to get their on-screen size in Render.
        /// </summary>
        [BranoniaDescription("Scale description")]
        [BranoniaDisplayName("Scale")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("0.5f")] public float Scale { get; set; } = 0.5f;

        [BranoniaDisplayName("Left")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Left description")]
        public float Left { get; set; }

        [BranoniaDisplayName("Right")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Right description")]
        public float Right { get; set; }
        
        [BranoniaDisplayName("Top")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Top description")]
        public float Top { get; set; }
        
        [BranoniaDisplayName("Bottom")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Bottom description")]
        public float Bottom { get; set; }

        /// <summary>
        /// The texture size, used to turn border sizes into texture coordinate fractions.
        /// </summary>
        public float Width;
        public float Height;

        [BranoniaPropertyIgnore]
        public ITexture Texture;

        [BranoniaBrowsable(false)]
        public Texture DirectSource { get { return null; } }

        [BranoniaBrowsable(false)]
        public bool Compressed => false;

        [BranoniaDefaultValue("1.0f")]
        public float Compression { get; set; } = 1;

		/// <summary>
		/// TextureWidth and TextureHeight are Width and Height multiplied by this value, then
		/// truncated.
		/// </summary>
		[BranoniaDefaultValue("1.0f")]
		public float ApplyedCompression = 1;

        [BranoniaBrowsable(false)]
        public int TextureWidth => (int)MathF.Truncate(Width * ApplyedCompression);
        [BranoniaBrowsable(false)]
        public int TextureHeight => (int)MathF.Truncate(Height * ApplyedCompression);


        public TextureFormat TextureFormat {
            get; set;
        }
        [BranoniaBrowsable(false)]        
        [BranoniaPropertyIgnore]
		public float TextureApplyedCompression {
            get {
                return ApplyedCompression;
            }
            set {
                ApplyedCompression = value;
            }
        }

        public void Load(BasicScene scene, IComponentsLoader content)
        {            
            Texture = content.LoadTexture(scene, this, true)?.RenderTexture;
        }

        public void Unload(IComponentsLoader content)
        {
            content.UnloadTexture(this);
            Texture = null;
        }

        /// <summary>
        /// Reads MaskVertices as BuildMask last filled them.
        /// </summary>
        public void RenderMask(byte mask, ResourceStyleBackgroundRenderArgs e)
        {
            e.RenderArgs.Renderer.RenderMask(mask, e.MaskVertices, e.MaskVertices.Length,
                ResourceStyleBackgroundRenderArgs.MaskIndices, ResourceStyleBackgroundRenderArgs.MaskIndices.Length);
        }
                
        public void Render(ResourceStyleBackgroundRenderArgs e)
        {


            {
                // A near-zero size would break the divisions below, so nothing is drawn.
                if (MathF.Abs(e.Width) < 1e-12f)
                    return;
                if (MathF.Abs(e.Height) < 1e-12f)
                    return;
                var sirx = Left * Scale;
                var sukx = Right * Scale;
                // левая правая часть не должны перекрываться
                var ox0Max = sirx / e.Width;
                // With Width 100, Left 80, Right 80 and Scale 0.5, ox0Max is 0.4 and ox1Min is
                // 0.6. With Width 60 they become 0.667 and 0.333, so both are set to 0.5.
                var ox1Min = (e.Width-sukx) / e.Width;
                if (ox0Max > ox1Min) {
                    ox0Max = ox1Min = ((ox0Max + ox1Min) * 0.5f);
                }

                // Bottom pairs with the rectangle's y side and Top pairs with its y+h side.
                var siry = Bottom* Scale;
                var suky = Top* Scale;
                // верхняя нижняя часть не должны перекрываться
                var oy0Max = siry / e.Height;
                var oy1Min = (e.Height- suky) / e.Height;
                if (oy0Max > oy1Min) {
                    oy0Max = oy1Min = ((oy0Max + oy1Min) * 0.5f);
                }

                // Texture fractions come from the unscaled borders divided by the texture size and
                // are not adjusted for overlap. tys runs from 1 to 0, so row 0 at the rectangle's
                // y edge samples v = 1, the texture side where Bottom lies.
                e.BuildGrid(new[]
                {
                    0,
                    ox0Max,
                    ox1Min,
                    1
                },
                new[]
                {
                    0,
                    Left / Width,
                    ((Width - Right) / Width),
                    1,
                },
                new[]
                {
                    0,
                    oy0Max,
                    oy1Min,
                    1
                },
                new[]
                {
                    1,
                    ((Height - Bottom) / Height),
                    (Top / Height),
                    0
                });
            }

            // Vertex colors from BaseVertices travel with the grid, while the tint passed here is
            // white.
            e.RenderArgs.Parameters.SetTexture(Texture ?? PlatformFacade.EmptyTexture);
            e.RenderArgs.Parameters.SetBlendMode(BlendMode.Alpha);
            e.RenderArgs.Parameters.SetStandartEffect(RenderEffects.Texture);
            e.RenderArgs.Renderer.RenderMesh(Color.White, e.Grid, e.Grid.Length, ResourceStyleBackgroundRenderArgs.Indices,
                ResourceStyleBackgroundRenderArgs.Indices.Length); 
        }

        public TextureCmpressionQuality TextureCmpressionQuality {
            get;set;
        }
        /// <summary>
        /// True only while Texture is set, that is after a Load that returned a texture and before
        /// Unload.
        /// </summary>
        public bool Ready => Texture != null;

        /// <summary>
        /// No packed or direct source is reported, so callers get the loaded texture through
        /// RenderTexture.
        /// </summary>
        public ITexture RenderTexture => Texture;
		public Texture MultiPacketTexture { get { return null; } }
		public TexturePacket TexturePacket { get { return null; } }

    }
}
