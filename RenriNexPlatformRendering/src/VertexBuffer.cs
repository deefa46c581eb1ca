using RenriNex.Platform.Rendering.Effects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering
{
	/// <summary>
	/// OpenGL vertex buffer implementation. 
	/// </summary>
	public class VertexBuffer<T> : EffectVertexBuffer, IVertexBuffer<T> where T : struct
	{
		/// <summary>
		/// Shared by all buffers of the same T; built once in the static constructor.
		/// </summary>
		public static Microsoft.Xna.Framework.Graphics.VertexDeclaration VertexDeclaration;

		/// <summary>
		/// Indexed by the effect slot number, so order must match the slot enumeration and stay
		/// parallel with SlotToUsage and SlotToUsageIndex.
		/// </summary>
		public static readonly VertexElementFormat[] SlotToFormat = new VertexElementFormat[]
    	{
		 	VertexElementFormat.Vector3, // Position - shader attribute EffectInputSlot.Position
		 	VertexElementFormat.Color, // Color - shader attribute EffectInputSlot.Color
		 	VertexElementFormat.Vector2, // Depth - shader attribute EffectInputSlot.Depth
		 	VertexElementFormat.Vector3, // Texture - shader attribute EffectInputSlot.Texture
		 	VertexElementFormat.Single, // OverbrightnessMask - shader attribute EffectInputSlot.OverbrightnessMask
		 	VertexElementFormat.Single, // Color 2 - shader attribute EffectInputSlot.Color2
		 	VertexElementFormat.Vector3, // TextureWorld - shader attribute EffectInputSlot.TextureWorld
		 	VertexElementFormat.Vector3, // OverbrightnessMaskWorld - shader attribute EffectInputSlot.OverbrightnessMaskWorld
            VertexElementFormat.Single, // Color2World - shader attribute EffectInputSlot.Color2World
		 	VertexElementFormat.Single  // ModifierColor - shader attribute EffectInputSlot.ModifierColor
    	};

		/// <summary>
        /// Usage index for the attribute in the shaders
        /// </summary>
        public static readonly int[] SlotToUsageIndex = new int[]
        {
            0, // position
            1, // color
            2, // depth
            2, // texturing
            3, // mask
            3, // color 2
            2, // texturing world
            2, // mask world
            3, // color 2 world
            3, // modifier color
        };

		/// <summary>
		/// Position and color each own a usage, while several slots share TextureCoordinate or
		/// BlendWeight and are told apart by the usage index.
		/// </summary>
		public static readonly VertexElementUsage[] SlotToUsage = new VertexElementUsage[]
        {
            VertexElementUsage.Position, // Position - shader attribute EffectInputSlot.Position
            VertexElementUsage.Color, // Color - shader attribute EffectInputSlot.Color
            VertexElementUsage.TextureCoordinate, // Depth - shader attribute EffectInputSlot.Depth
            VertexElementUsage.TextureCoordinate, // Texture - shader attribute EffectInputSlot.Texture
            VertexElementUsage.BlendWeight, // OverbrightnessMask - shader attribute EffectInputSlot.OverbrightnessMask
            VertexElementUsage.BlendWeight, // Color 2 - shader attribute EffectInputSlot.Color2
            VertexElementUsage.TextureCoordinate, // TextureWorld - shader attribute EffectInputSlot.TextureWorld
            VertexElementUsage.TextureCoordinate, // OverbrightnessMaskWorld - shader attribute EffectInputSlot.OverbrightnessMaskWorld
            VertexElementUsage.BlendWeight, // Color2World - shader attribute EffectInputSlot.Color2World
		 	VertexElementUsage.BlendWeight  // ModifierColor - shader attribute EffectInputSlot.ModifierColor
        };

		/// <summary>  
		/// Stride (in bytes) of the vertex buffer. One vertex contains multiple streams. 
		/// </summary> 
		public static int Stride;

		/// <summary>
		/// Builds the layout from T's instance fields in the order reflection returns them; each
		/// field must carry an effect attribute or the type is rejected.
		/// </summary>
		static VertexBuffer()
		{
			Type t = typeof(T);
			var fields = t.GetFields();
			int currentOffset = 0;
			// Counters indexed by SlotToUsageIndex group, giving each element in a shared usage
			// its own next index.
			int[] usedStreams = new int[SlotToUsage.Length];
			for (int i = 0; i < usedStreams.Length; ++i)
			{
				usedStreams[i] = 0;
			}
			var vertexElements = new List<VertexElement>();
			foreach (var field in fields)
			{
				// Static fields are not part of a vertex.
				if (field.IsStatic == true) continue;

				var attributes = field.GetCustomAttributes(true);
				RenriNex.Platform.Rendering.VertexAttributes.IEffectAttribute effectAttribute = null;
				foreach (var attr in attributes)
				{
					effectAttribute = attr as RenriNex.Platform.Rendering.VertexAttributes.IEffectAttribute;
					if (effectAttribute != null)
					{
						break;
					}
				}

				if (effectAttribute == null)
					throw new ArgumentException(string.Format("type {0} is invalid vertex declarartion: field {1} is not mapped to any effect slot", t.Name, field.Name));

				int slot = (int)effectAttribute.GetSlot();                

				// Usage index is the count so far for the slot's group, e.g. Depth then Texture
				// both use group 2 and get indices 0 and 1.
				VertexElement element = new VertexElement(currentOffset, SlotToFormat[slot], SlotToUsage[slot], usedStreams[SlotToUsageIndex[slot]]);

				usedStreams[SlotToUsageIndex[slot]] += 1;

				vertexElements.Add(element);                                               
				// Offset advances by the attribute's declared size, so fields are packed in
				// declaration order with no padding.
				currentOffset += effectAttribute.GetSize ();
			}
			// Stride is the summed attribute sizes, e.g. a Vector3 and a Color give 12 + 4 = 16
			// bytes.
			Stride = currentOffset;
			VertexDeclaration = new VertexDeclaration(vertexElements.ToArray());          
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RenriNex.Platform.Rendering.VertexBuffer`1"/> class.
		/// </summary>
		public VertexBuffer (IGraphicsDeviceHolder graphicsDeviceService, int count)
            :base(graphicsDeviceService, count)
		{
			this.NativeVertexBuffer = new global::Microsoft.Xna.Framework.Graphics.VertexBuffer(GraphicsDeviceService.GraphicsDevice, VertexDeclaration, count, Microsoft.Xna.Framework.Graphics.BufferUsage.None);
		}

		/// <summary>
		/// Updates the specified vertex buffer data
		/// </summary>
		public void Update (int offset, T[] vertices, int count)
		{
			// Offset counts vertices, so it is converted to bytes with the stride.
			NativeVertexBuffer.SetData(offset * Stride, vertices, 0, count, Stride);
		}

		public override void Dispose()
		{
			NativeVertexBuffer.Dispose();
		}

        public object GetDeclaration()
        {
            return VertexDeclaration;
        }

        public void BindEmpty()
        {
            NativeVertexBuffer.BindEmpty();
        }
    }
}
