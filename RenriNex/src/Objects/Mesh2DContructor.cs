/*
 * Builds a visible sprite mesh for a resource image and attaches it to a parent object. The mesh
 * is a quad centred on the origin, sized to the image's source dimensions and textured through a
 * SpriteImageComponent.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects
{
	public class Mesh2DContructor
	{
		public static Mesh2D Create(VisualObject parent, ResourceImage image)
		{
			var mesh = new Mesh2D
			{
				Name = image.Name,
				Parent = parent,
				PositionZ = 0,
				PositionX = 0,
				PositionY = 0,
				Visible = true
			};

			var c = new SpriteImageComponent
			{
				Name = image.Name,
				Image = image
			};

			mesh.Components.Add(c);
			mesh.Image = c;

			// Half extents: a 200x100 image gives corners at x = ±100 and y = ±50.
			float a = image.SourceWidth * 0.5f;
			float b = image.SourceHeight * 0.5f;

			// Y grows upward, while the texture's V coordinate runs from 0 at the top to 1 at the
			// bottom.
			var vertices = new[]
			{
				new RenderVertexModel(-a, b, 0.0f, 0xffffffff, 0.0f, 0.0f), // Top Left
				new RenderVertexModel(-a, -b, 0.0f, 0xffffffff, 0.0f, 1.0f), // Bottom Left
				new RenderVertexModel(a, -b, 0.0f, 0xffffffff, 1.0f, 1.0f), // Bottom Right
				new RenderVertexModel(a, b, 0.0f, 0xffffffff, 1.0f, 0.0f), // Top Right
			};

			mesh.SetMeshData(vertices, Indexer.QuadIndices);
			
			// The mesh is added to the parent only after its vertex data is set.
			parent.AddObject(mesh);

			return mesh;
		}
	}
}
