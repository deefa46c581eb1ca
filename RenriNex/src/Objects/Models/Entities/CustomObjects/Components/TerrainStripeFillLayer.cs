/*
 * Turns the closed stripe's triangles into textured vertices. Render moves the triangles to world
 * space, splits each one on a barycentric grid, and gives each small triangle texture coordinates
 * inside the tile that holds its centre. It then hands the vertex array to the renderer with the
 * image as texture. RenderCanvaas outlines the same world triangles on a canvas, and each property
 * setter calls RiseChanged on Source.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
	/// <summary>
	/// Fills the inside of a closed stripe with its image, tiled in world space: one tile covers
	/// SourceWidth * Scale by SourceHeight * Scale units, shifted by OffsetX/OffsetY. Each fill
	/// triangle is split DetatilsX * DetatilsY times so the tiles wrap along it.
	/// </summary>
	[GenerateBooster]
	public class TerrainStripeFillLayer : TerrainStripeLayer {
		private float _scale = 1;
		private float _offsetX;
		private float _offsetY;
		private int _detatilsX = 1;
		private int _detatilsY = 1;

		public SpriteBatchedVertex[] RenderVertices;

		public override Type[] GetSupportedClasses() {
			return new[] { typeof( TerrainStripe ) };
		}

		[BranoniaCategory( "TerrainStripeFillLayer" )]
		[BranoniaBrowsable( true )]
		public float Scale {
			get { return _scale; }
			set { _scale = value; Source?.RiseChanged(); }
		}

		[BranoniaCategory( "TerrainStripeFillLayer" )]
		[BranoniaBrowsable( true )]
		public float OffsetX {
			get { return _offsetX; }
			set { _offsetX = value; Source?.RiseChanged(); }
		}

		[BranoniaCategory( "TerrainStripeFillLayer" )]
		[BranoniaBrowsable( true )]
		public float OffsetY {
			get { return _offsetY; }
			set { _offsetY = value; Source?.RiseChanged(); }
		}

		[BranoniaCategory( "TerrainStripeFillLayer" )]
		[BranoniaBrowsable( true )]
		public int DetatilsX {
			get { return _detatilsX; }
			// Values below 1 become 1, so a split count is never zero or negative; DetatilsY is
			// clamped the same way.
			set { _detatilsX = Math.Max( 1, value ); Source?.RiseChanged(); }
		}

		[BranoniaCategory( "TerrainStripeFillLayer" )]
		[BranoniaBrowsable( true )]
		public int DetatilsY {
			get { return _detatilsY; }
			set { _detatilsY = Math.Max( 1, value ); Source?.RiseChanged(); }
		}

		/// <summary>
		/// The fill triangles in world space.
		/// </summary>
		private List<Vector[]> GetWorldTriangles( Matrix transform ) {
			var result = new List<Vector[]>();
			var triangles = Source?.Triangles;
			if ( triangles == null ) {
				return result;
			}
			foreach ( var t in triangles ) {
				result.Add( new[] { t.A * transform, t.B * transform, t.C * transform } );
			}
			return result;
		}

		public void RenderCanvaas( Canvas canvas, Matrix transform ) {
			var color = Source.GetFullColor();
			foreach ( var t in GetWorldTriangles( transform ) ) {
				canvas.DrawPolyline( color, t, true );
			}
		}

		/// <summary>
		/// Splits triangle (a, b, c) into n * n smaller ones on a barycentric grid.
		/// </summary>
		private static void Subdivide( Vector a, Vector b, Vector c, int n, List<Vector> output ) {
			// Corner (i, j) lies i/n of the way along a→b and j/n along a→c; with n = 2, point(1,
			// 0) is the midpoint of a and b.
			Func<int, int, Vector> point = ( i, j ) => a + ( b - a ) * ( (float)i / n ) + ( c - a ) * ( (float)j / n );
			for ( var i = 0; i < n; i++ ) {
				// Row i holds n - i upright triangles and n - i - 1 inverted ones, so the rows add
				// up to n * n; with n = 2 that is 2 + 1 in row 0 and 1 in row 1, four in all.
				for ( var j = 0; j < n - i; j++ ) {
					output.Add( point( i, j ) );
					output.Add( point( i + 1, j ) );
					output.Add( point( i, j + 1 ) );
					if ( j < n - i - 1 ) {
						output.Add( point( i + 1, j ) );
						output.Add( point( i + 1, j + 1 ) );
						output.Add( point( i, j + 1 ) );
					}
				}
			}
		}

		public override void Render( Renderer renderer ) {
			if ( Image == null || Source == null ) {
				return;
			}
			var tileWidth = Image.SourceWidth * _scale;
			var tileHeight = Image.SourceHeight * _scale;
			// A zero or negative scale, or an image with no size, gives no tile size; returning
			// here keeps the divisions below from using zero.
			if ( tileWidth <= 0 || tileHeight <= 0 ) {
				return;
			}

			var points = new List<Vector>();
			// Only the larger detail value is used, on both directions: DetatilsX = 2 and
			// DetatilsY = 5 split each triangle 5 * 5 = 25 times.
			var subdivisions = Math.Max( _detatilsX, _detatilsY );
			foreach ( var t in GetWorldTriangles( Source.GetFullTransform( true ) ) ) {
				Subdivide( t[0], t[1], t[2], subdivisions, points );
			}
			if ( points.Count == 0 ) {
				return;
			}

			var sizeU = Image.GetSizeU();
			var sizeV = Image.GetSizeV();
			var fullColor = Source.GetFullColor();
			RenderVertices = new SpriteBatchedVertex[ points.Count ];
			// Subdivide only ever adds whole triangles, so points always comes in groups of three.
			for ( var i = 0; i < points.Count; i += 3 ) {
				// The tile a triangle starts in anchors its texture, so the three corners stay in
				// one repeat of the image.
				var center = ( points[ i ] + points[ i + 1 ] + points[ i + 2 ] ) / 3f;
				var tileX = MathF.Floor( ( center.x - _offsetX ) / tileWidth );
				var tileY = MathF.Floor( ( center.y - _offsetY ) / tileHeight );
				for ( var k = 0; k < 3; k++ ) {
					var p = points[ i + k ];
					var u = ( p.x - _offsetX ) / tileWidth - tileX;
					// Example with tileWidth 64, no offset, p.x = 100 and a centre at x = 90:
					// tileX = 1 and u = 100 / 64 - 1 = 0.5625. Corners of a triangle that crosses
					// a tile edge can fall outside 0..1. V is measured from the top of the tile,
					// so world y is flipped.
					var v = 1f - ( ( p.y - _offsetY ) / tileHeight - tileY );
					RenderVertices[ i + k ].Position = p;
					RenderVertices[ i + k ].TexturePosition = new Vector2( Image.PositionX + u * sizeU, Image.PositionY + v * sizeV );
					RenderVertices[ i + k ].Color = fullColor;
					RenderVertices[ i + k ].HighlightLevel = 0;
				}
			}
			renderer.SetTexture( Image );
			// The second argument is true only when the colour's alpha is above 0.01.
			renderer.Vertices( RenderVertices, fullColor.A > 0.01f );
		}
	}
}
