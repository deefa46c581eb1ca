/*
 * Rasterizes a closed polygon onto a grid of small cells and emits textured vertices for the cells
 * inside it. The constructor does all the work in one pass: it pads the points' bounds by one full
 * quad size on each side, builds the grid, marks the cells crossed by each polygon side as edges,
 * then scans each column and flags the cells between pairs of edges as filled. CreateBatch then
 * reads Map and turns every filled cell into four vertices whose texture coordinates repeat every
 * detail-count cells. Map[i][j] and Quads hold the same Quad objects, with i the column and j the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Components {
	/// <summary>
	/// One grid cell; the QuadsGenerator constructor sets IsEdge and IsFill, and it never marks an
	/// edge cell as filled.
	/// </summary>
	public class Quad {
		public int IndexX;
		public int IndexY;

		public bool IsEdge;
		public bool IsFill;

		public Bounds Bounds = new Bounds();

		/// <summary>
		/// Draws the cell's bounds through the transform, with a translucent red fill only when
		/// IsFill and a blue outline in every case.
		/// </summary>
		public void Render( Canvas canvas, Matrix transform ) {
			Vector[] points = transform.TransformVectors( Bounds.CreateVertices( Bounds ) );
			if ( IsFill ) {
				canvas.DrawQuads( new Color( 255, 0, 0, 32 ), points );
			}
			canvas.DrawPolyline( new Color( 0, 0, 255, 255 ), points, true );

		}
	}

	public class QuadAdr {
		public int X;
		public int Y;
	}

	public class QuadsGenerator {
		float _quadSizeX;
		float _quadSizeY;

		int _detatilsX;
		int _detatilsY;

		public Bounds Bounds = new Bounds();

		public List<List<Quad>> Map = new List<List<Quad>>();
		public List<Quad> Quads = new List<Quad>();

		/// <summary>
		/// Converts a point to cell indices by truncating its offset from Bounds.Min divided by the
		/// cell size, e.g. Min (0,0), cell size 2 and point (5,3) give (2,1).
		/// </summary>
		public QuadAdr GetPointAdr( Vector p ) {
			Vector tempPoint = p - Bounds.Min;
			tempPoint.x /= _quadSizeX;
			tempPoint.y /= _quadSizeY;
			return new QuadAdr { X = ( int )tempPoint.x, Y = ( int )tempPoint.y };
		}

		public QuadsGenerator( Vector[] points, float quadSizeX, float quadSizeY, int detatilsX, int detatilsY ) {
			_detatilsX = detatilsX;
			_detatilsY = detatilsY;
			// Cells are a 1/details fraction of the given quad size, so one texture tile spans
			// detatilsX by detatilsY cells.
			_quadSizeX = quadSizeX / detatilsX;
			_quadSizeY = quadSizeY / detatilsY;

			Bounds.Test( points );
			// Padding by a whole quad size keeps the polygon away from the outer ring of cells.
			Bounds.Min -= new Vector( quadSizeX, quadSizeY );
			Bounds.Max += new Vector( quadSizeX, quadSizeY );

			// e.g. padded width 10 and cell width 2 give w = 1 + 5 = 6 columns.
			int w = 1 + ( int )( Bounds.GetSize().x / _quadSizeX );
			int h = 1 + ( int )( Bounds.GetSize().y / _quadSizeY );

			for ( int i = 0; i < w; i++ ) {
				List<Quad> line = new List<Quad>();
				Map.Add( line );
				for ( int j = 0; j < h; j++ ) {
					Quad quad = new Quad {
						IndexX = i,
						IndexY = j,
						Bounds = new Bounds( ( float )i * _quadSizeX + Bounds.Min.x, ( float )j * _quadSizeY + Bounds.Min.y, _quadSizeX, _quadSizeY )
					};
					line.Add( quad );
					Quads.Add( quad );
				}
			}

			// Starting from the last point makes the first segment run from the last point to the
			// first, closing the polygon.
			QuadAdr groupMemberAddreses = GetPointAdr( points.Last() );
			for ( int i = 0; i < points.Length; i++ ) {
				QuadAdr pointAddreses = GetPointAdr( points[ i ] );
				int dx = pointAddreses.X - groupMemberAddreses.X;
				int dy = pointAddreses.Y - groupMemberAddreses.Y;

				if ( ( dx == 0 ) && ( dy == 0 ) ) {
					Map[ pointAddreses.X ][ pointAddreses.Y ].IsEdge = true;
				} else {
					if ( Math.Abs( dx ) > Math.Abs( dy ) ) {
						int k = ( dx > 0 ? 1 : -1 );
						// Steps along the longer axis so each column or row crossed gets one edge
						// cell; the end cell is left out here and gets marked when the next
						// segment starts from it.
						for ( int x = groupMemberAddreses.X; x != pointAddreses.X; x += k ) {
							int y = ( int )( groupMemberAddreses.Y + ( ( ( ( float )x - groupMemberAddreses.X ) * dy ) / dx ) );
							Map[ x ][ y ].IsEdge = true;
						}
					} else {
						int k = ( dy > 0 ? 1 : -1 );
						for ( int y = groupMemberAddreses.Y; y != pointAddreses.Y; y += k ) {
							int x = ( int )( groupMemberAddreses.X + ( ( ( ( float )y - groupMemberAddreses.Y ) * dx ) / dy ) );
							Map[ x ][ y ].IsEdge = true;
						}
					}
				}
				groupMemberAddreses = pointAddreses;
			}

			for ( int i = 0; i < Map.Count; i++ ) {
				bool fill = false;
				bool bl = false;
				int j;
				// Collapses each vertical run of edge cells to its first cell, so a side lying
				// along a column counts as a single crossing in the parity scan below.
				for ( j = 0; j < Map[ i ].Count; j++ ) {
					if ( Map[ i ][ j ].IsEdge ) {
						if ( bl ) {
							Map[ i ][ j ].IsEdge = false;
						}
						bl = true;
					} else {
						bl = false;
					}
				}

				int n = 0;
				for ( j = 0; j < Map[ i ].Count; j++ ) {
					if ( Map[ i ][ j ].IsEdge ) {
						n++;
					}
				}

				// Even-odd fill: each edge cell toggles the state and the non-edge cells after an
				// odd edge become filled; columns with zero or one edge get no fill at all.
				if ( n > 1 ) {
					for ( j = 0; j < Map[ i ].Count; j++ ) {
						if ( Map[ i ][ j ].IsEdge ) {
							fill = !fill;
						} else {
							Map[ i ][ j ].IsFill = fill;
						}
					}
				}
			}
		}

		public void Render( Canvas canvas, Matrix transform ) {

		}

		public SpriteBatchedVertex[] CreateBatch( float startX, float startY, float sizeX, float sizeY ) {
			List<SpriteBatchedVertex> vertices = new List<SpriteBatchedVertex>();
			float u = 0;
			float v = 0;
			for ( int i = 0; i < Map.Count; i++ ) {
				// u and v restart every detatils cells, so with detatilsX 4 column 5 uses u = 0.25
				// and a quarter of sizeX as its texture width.
				u = ( i % _detatilsX ) / ( float )_detatilsX;
				for ( int j = 0; j < Map[ i ].Count; j++ ) {
					v = ( j % _detatilsY ) / ( float )_detatilsY;
					if ( Map[ i ][ j ].IsFill ) {
						Vector[] quad = Bounds.CreateVertices( Map[ i ][ j ].Bounds );

						float tu = startX + u * sizeX;
						float tv = startY + v * sizeY;

						float tu1 = sizeX / _detatilsX;
						float tv1 = sizeY / _detatilsY;

						SpriteBatchedVertex[] vs = new SpriteBatchedVertex[ 4 ];
						vs[ 0 ].Position = quad[ 0 ];
						vs[ 1 ].Position = quad[ 1 ];
						vs[ 2 ].Position = quad[ 2 ];
						vs[ 3 ].Position = quad[ 3 ];
						vs[ 0 ].TexturePosition = new Vector2( tu, tv );
						vs[ 1 ].TexturePosition = new Vector2( tu, tv + tv1 );
						vs[ 2 ].TexturePosition = new Vector2( tu + tu1, tv + tv1 );
						vs[ 3 ].TexturePosition = new Vector2( tu + tu1, tv );

						vertices.AddRange( vs );
					}

				}
			}
			return vertices.ToArray();
		}
	}
}
