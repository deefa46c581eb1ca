/*
 * Draws a textured sprite at selected joints of a terrain stripe's spline. Render reads the basic
 * points of the source's spline geometry, keeps the joints whose segment directions pass the angle
 * limits, then for each kept joint builds a rotated, scaled and offset quad and sends it to the
 * renderer with the layer's image. Every editable property setter stores its value and calls
 * Source.RiseChanged when a source is attached, and this layer's RiseChanged also forwards the
 * change to the owning Object.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Components {
	public class TerrainStripeJointLayer : TerrainStripeLayer {
		/// <summary>
		/// Limits this layer to TerrainStripe sources.
		/// </summary>
		public override Type[] GetSupportedClasses() {
			return new Type[] { typeof( TerrainStripe ) };
		}

		float _scale = 1;
		[BranoniaDisplayName( "Scale" )]
		[BranoniaDescription( "Scale description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		public float Scale {
			get {
				return _scale;
			}
			set {
				_scale = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		float _minAngle = 0;
		[BranoniaDisplayName( "MinAngle" )]
		[BranoniaDescription( "MinAngle description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		[BranoniaTypeConverter( "Radians" )]
		public float MinAngle {
			get {
				return _minAngle;
			}
			set {
				_minAngle = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		/// <summary>
		/// 6.2831855 is one full turn in radians, so MinAngle 0 to MaxAngle covers a full turn by
		/// default; the same holds for the tangent limits.
		/// </summary>
		float _maxAngle = 6.2831855f;
		[BranoniaDisplayName( "MaxAngle" )]
		[BranoniaDescription( "MaxAngle description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		[BranoniaTypeConverter( "Radians" )]
		public float MaxAngle {
			get {
				return _maxAngle;
			}
			set {
				_maxAngle = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		float _minTangentAngle = 0;
		[BranoniaDisplayName( "MinTangentAngle" )]
		[BranoniaDescription( "MinTangentAngle description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		[BranoniaTypeConverter( "Radians" )]
		public float MinTangentAngle {
			get {
				return _minTangentAngle;
			}
			set {
				_minTangentAngle = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		float _maxTangentAngle = 6.2831855f;
		[BranoniaDisplayName( "MaxTangentAngle" )]
		[BranoniaDescription( "MaxTangentAngle description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		[BranoniaTypeConverter( "Radians" )]
		public float MaxTangentAngle {
			get {
				return _maxTangentAngle;
			}
			set {
				_maxTangentAngle = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		Orientation _orientation;
		[BranoniaDisplayName( "Orientation" )]
		[BranoniaDescription( "Orientation description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		public Orientation Orientation {
			get {
				return _orientation;
			}
			set {
				_orientation = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		TangentUsage _tangentUsage = TangentUsage.PrevTangent;
		[BranoniaDisplayName( "TangentUsage" )]
		[BranoniaDescription( "TangentUsage description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		public TangentUsage TangentUsage {
			get {
				return _tangentUsage;
			}
			set {
				_tangentUsage = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		float _offsetX;
		[BranoniaDisplayName( "OffsetX" )]
		[BranoniaDescription( "OffsetX description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		public float OffsetX {
			get {
				return _offsetX;
			}
			set {
				_offsetX = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		float _offsetY;
		[BranoniaDisplayName( "OffsetY" )]
		[BranoniaDescription( "OffsetY description" )]
		[BranoniaCategory( "TerrainStripeJointLayer" )]
		[BranoniaBrowsable( true )]
		public float OffsetY {
			get {
				return _offsetY;
			}
			set {
				_offsetY = value;
				if ( Source != null ) {
					Source.RiseChanged();
				}
			}
		}

		/// <summary>
		/// Rebuilt for every joint in Render, so after a call it holds only the quad of the last
		/// joint drawn.
		/// </summary>
		public SpriteBatchedVertex[] RenderVertices;

		public void RenderCanvas( Canvas canvas ) {
		}

		public override void Render( Renderer renderer ) {
			if ( Image == null ) {
				return;
			}
			SplineGeometry splineGeometry = Source.GetSplineGeometry();
			List<Vector> points = new List<Vector>();
			List<Vector> pointPrev = new List<Vector>();
			List<Vector> pointNext = new List<Vector>();
			List<float> distanses = splineGeometry.BasicPointsDistances;
			for ( int i = 0; i < distanses.Count; i++ ) {
				// An open spline's first and last points lack a neighbour on one side, so they get
				// no sprite; on a closed spline iPrev and iNext wrap around instead.
				if ( i == 0 && !splineGeometry.Closed ) {
					continue;
				}
				if ( i == distanses.Count - 1 && !splineGeometry.Closed ) {
					continue;
				}
				int iPrev = ( i == 0 && splineGeometry.Closed ) ? ( distanses.Count - 1 ) : ( i - 1 );
				int iNext = ( i == distanses.Count - 1 && splineGeometry.Closed ) ? ( 0 ) : ( i + 1 );
				Vector prev = splineGeometry.GetPointByDist( distanses[ iPrev ] );
				Vector current = splineGeometry.GetPointByDist( distanses[ i ] );
				Vector next = splineGeometry.GetPointByDist( distanses[ iNext ] );
				// PrevTangent tests the incoming segment against MinAngle and MaxAngle, any other
				// value tests the outgoing one; both then pass the pair of segments to the tangent
				// limits.
				if ( TangentUsage == TangentUsage.PrevTangent ) {
					if ( Vector.InSegment( current - prev, MinAngle, MaxAngle ) ) {
						if ( Vector.InSegment( current - prev, next - current, MinTangentAngle, MaxTangentAngle ) ) {
							// The three lists stay index-aligned, with one entry each per kept
							// joint, which the drawing loop below relies on.
							pointPrev.Add( current - prev );
							pointNext.Add( next - current );
							points.Add( current );
						}
					}
				} else {
					if ( Vector.InSegment( next - current, MinAngle, MaxAngle ) ) {
						if ( Vector.InSegment( current - prev, next - current, MinTangentAngle, MaxTangentAngle ) ) {
							pointPrev.Add( current - prev );
							pointNext.Add( next - current );
							points.Add( current );
						}
					}
				}
			}

			float sizeX = Image.SizeX;
			// An image size within 1e-8 of zero is replaced by 1 for the texture span.
			if ( MathF.Equal( sizeX, 0, 0.00000001f ) ) {
				sizeX = 1;
			}
			float sizeY = Image.SizeY;
			if ( MathF.Equal( sizeY, 0, 0.00000001f ) ) {
				sizeY = 1;
			}

			for ( int i = 0; i < points.Count; i++ ) {
				Vector point = points[ i ];
				Vector oX = Vector.AxisX;
				Vector normPrev = pointPrev[ i ].Normalize();
				Vector normNext = pointNext[ i ].Normalize();

				// oX is the sprite's horizontal axis; any value not listed keeps the world X axis,
				// and Tangent uses the normalized sum of the two unit directions.
				switch ( Orientation ) {
					case Orientation.Rotate90:
						oX = oX.RotateZ90CW();
						break;
					case Orientation.Rotate180:
						oX = oX.RotateZ90CW().RotateZ90CW();
						break;
					case Orientation.Rotate270:
						oX = oX.RotateZ90CCW();
						break;
					case Orientation.Tangent:
						oX = ( normPrev + normNext ).Normalize();
						break;
					case Orientation.NextTangent:
						oX = normNext;
						break;
					case Orientation.NextTangent90:
						oX = normNext.RotateZ90CW();
						break;
					case Orientation.NextTangent180:
						oX = normNext.RotateZ90CW().RotateZ90CW();
						break;
					case Orientation.NextTangent270:
						oX = normNext.RotateZ90CCW();
						break;
					case Orientation.PrevTangent:
						oX = normPrev;
						break;
					case Orientation.PrevTangent90:
						oX = normPrev.RotateZ90CW();
						break;
					case Orientation.PrevTangent180:
						oX = normPrev.RotateZ90CW().RotateZ90CW();
						break;
					case Orientation.PrevTangent270:
						oX = normPrev.RotateZ90CCW();
						break;
				}

				// oY is oX turned counterclockwise for every orientation, so the quad's corner
				// order keeps the same winding.
				Vector oY = oX.RotateZ90CCW();

				// Sprite size is the image's source size times Scale, e.g. SourceWidth 64 and
				// Scale 0.5 give halfWidth 16.
				float halfWidth = Image.SourceWidth * _scale * 0.5f;
				float halfHeight = Image.SourceHeight * _scale * 0.5f;
				RenderVertices = new SpriteBatchedVertex[ 4 ];
				// Offsets are applied along oX and oY, so they turn with the sprite.
				point = point + oX * OffsetX + oY * OffsetY;

				// Corners run (-x,+y), (+x,+y), (+x,-y), (-x,-y) along oX and oY; the texture
				// coordinates below put Image.PositionY on the +oY edge.
				RenderVertices[ 0 ].Position = point + oX * halfWidth * -1f + oY * halfHeight * 1f;
				RenderVertices[ 1 ].Position = point + oX * halfWidth * 1f + oY * halfHeight * 1f;
				RenderVertices[ 2 ].Position = point + oX * halfWidth * 1f + oY * halfHeight * -1f;
				RenderVertices[ 3 ].Position = point + oX * halfWidth * -1f + oY * halfHeight * -1f;

				RenderVertices[ 0 ].TexturePosition = new Vector2( Image.PositionX, Image.PositionY );
				RenderVertices[ 1 ].TexturePosition = new Vector2( Image.PositionX + sizeX, Image.PositionY );
				RenderVertices[ 2 ].TexturePosition = new Vector2( Image.PositionX + sizeX, Image.PositionY + sizeY );
				RenderVertices[ 3 ].TexturePosition = new Vector2( Image.PositionX, Image.PositionY + sizeY );

				Color fullColor = Source.GetFullColor();

				for ( int j = 0; j < RenderVertices.Length; j++ ) {
					RenderVertices[ j ].Color = fullColor;
					RenderVertices[ j ].HighlightLevel = 0;
				}
				// Each joint is a separate SetTexture and Vertices call; the second argument is
				// whether the full colour's alpha exceeds 0.01.
				renderer.SetTexture( Image );
				renderer.Vertices( RenderVertices, fullColor.A > 0.01f );
			}
		}

		/// <summary>
		/// Runs the base handling first, then notifies the owning Object.
		/// </summary>
		public override void RiseChanged() {
			base.RiseChanged();
			Object.RiseChanged();
		}
	}
}
