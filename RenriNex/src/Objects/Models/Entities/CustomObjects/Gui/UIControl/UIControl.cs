/*
 * Models a rectangular UI control centred on its own origin, sized by Width and Height (100 × 100
 * by default). ToPoly turns the four corners into world points through the full transform; the
 * bounds, the physics collider, the fixtures and the canvas outline are all built from those
 * points. The editor's drag handles read and write position and size through GetEditablePoint and
 * SetEditablePoint, and the lock flags decide how many handles exist. Bounds() must run to refresh
 * the cached world bounds that GetBounds and ZOrder return. ControlDrawInfo gives drawing code the
 * control's colour, transform and flags.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Physics.Portable;
using System;
using System.Linq;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
	[GenerateBooster]
	public class UIControl : ImmediateRenderItem,
		IEditablePoints,
		ICanvasUpdater,
		IPhysicsGeometry
	{
		#region Var
		[Obsolete("used only for conversion from old versions")]
		public Vector LeftTop;
		[Obsolete("used only for conversion from old versions")]
		public Vector RightBottom;
		#endregion Var

		#region UI
		public UIShape[] Shapes;
		#endregion UI

		#region Prop
		public bool FitWidth { get; set; }
		public bool FitHeight { get; set; }
	
		/// <summary>
		/// Local corner coordinates with Y pointing up. For example, Width 100 and Height 60 give
		/// LeftTop (−50, 30) and RightBottom (50, −30).
		/// </summary>
		public float LeftTopX
		{
			get
			{
				return -Width * 0.5f;
			}
		}
		public float LeftTopY
		{
			get
			{
				return Height * 0.5f;
			}
		}

		public float RightBottomX
		{
			get
			{
				return Width * 0.5f;
			}
		}
		public float RightBottomY
		{
			get
			{
				return -Height * 0.5f;
			}
		}

		public UIShapeType ShapeType { get; set; }

		[BranoniaBrowsable(false)]
		public override bool IsInteractive
		{
			// A control with a parent is interactive only when the parent reports interactive and
			// its own UserInteractions is set.
			get
			{
				if(Parent == null)
				{
					return UserInteractions;
				}
				return Parent.IsInteractive && UserInteractions;
			}
		}

		[BranoniaCategory("Rectangle")]
		public bool LockWidth { get; set; }
		[BranoniaCategory("Rectangle")]
		public bool LockHeight { get; set; }

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Width")]
		[BranoniaCategory("Rectangle")]
		[BranoniaDescription("Width description")]
		public float Width { get; set; }
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Height")]
		[BranoniaCategory("Rectangle")]
		[BranoniaDescription("Height description")]
		public float Height { get; set; }

		#endregion Prop

		#region Shape

		/// <summary>
		/// Keeps one cached shape per ShapeType, indexed by the enum's integer value. The array
		/// grows to index + 1 keeping earlier entries, so switching type back returns the shape
		/// created before.
		/// </summary>
		public UIShape GetShape()
		{
			int index = (int)ShapeType;
			if(Shapes == null || index >= Shapes.Length)
			{
				Array.Resize(ref Shapes, index + 1);
			}
			if(Shapes[index] == null)
			{
				Shapes[index] = UIShape.CreateShape(ShapeType);
			}
			return Shapes[index];
		}

		#endregion Shape

		public UIControl()
		{
			Width = 100;
			Height = 100;
		}

		protected override void UpdateCollider()
		{
		}

		/// <summary>
		/// The corner order is (−w,−h), (−w,h), (w,h), (w,−h); AddFixtures depends on exactly four
		/// points in this order.
		/// </summary>
		public Vector[] ToPoly()
		{
			var w = Width * 0.5f;
			var h = Height * 0.5f;

			Matrix ma = GetFullTransform();

			return new[]
			{
				new Vector(-w, -h) * ma,
				new Vector(-w, h) * ma,
				new Vector(w, h) * ma,
				new Vector(w, -h) * ma
			};
		}

		public override Bounds GetSelfBounds()
		{
			Bounds tmp = new Bounds();
			tmp.Test(ToPoly());

			return tmp;
		}

		/// <summary>
		/// Adds the polygon only when SetVertexes accepts the points.
		/// </summary>
		public void FillCollider(CompoundCollider collider)
		{
			PolygonCollider tmp = new PolygonCollider();
			if(tmp.SetVertexes(ToPoly()))
			{
				collider.SubColliders.Add(tmp);
			}
		}

		public void AddFixtures(
			BranoniaBody body,
			float density,
			List<BranoniaFixture> fixtures)
		{
			Vector[] poly = ToPoly();
			fixtures.Add(body.CreateFixtureQuad(
				poly[0],
				poly[1],
				poly[2],
				poly[3],
				density));
		}

		#region Canvas

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		public Canvas Canvas { get; set; }

		private ControlDrawInfo _drawInfo;

		[BranoniaBrowsable(false)]
		public ControlDrawInfo DrawInfo
		{
			get
			{
				// Created on first access and reused afterwards.
				return _drawInfo ?? (_drawInfo = new ControlDrawInfo(this));
			}
		}

		public void CanvasRender()
		{
			Canvas.DrawPolyline(Color.MakeTransparent(), ToPoly(), true);
		}
		#endregion Canvas

		[BranoniaBrowsable(false)]
		public VisualObject Source
		{
			get { return this; }
		}

		private Bounds _bounds = new Bounds();

		/// <summary>
		/// мгновенный рендер
		/// </summary>
		public override void ImmediateRender( CameraBase camera,
			IAbstractRenderer batchRenderer)
		{
		}

		/// <summary>
		/// Has a side effect: it refreshes the cached world bounds in _bounds, yet it returns the
		/// local, origin-centred rectangle.
		/// </summary>
		public Bounds Bounds()
		{
			_bounds = GetSelfBounds();

			float w = Width * 0.5f;
			float h = Height * 0.5f;

			return new Bounds(new Vector(-w, -h), new Vector(w, h));
		}

		/// <summary>
		/// Returns the value cached by the last Bounds() call, or an empty Bounds if Bounds() has
		/// never run.
		/// </summary>
		public override Bounds GetBounds()
		{
			return _bounds;
		}

		[BranoniaBrowsable(false)]
		public override float ZOrder
		{
			get { return _bounds.Min.Z; }
		}
		public override void Updated(UpdatedArgs e)
		{
		}

		#region IEditablePoints

		public EditablePointsMode EditablePointsMode
		{
			get { return EditablePointsMode.Move; }
		}

		/// <summary>
		/// A world point is stored directly as Position when there is no parent; otherwise it is
		/// first mapped into the parent's space through the inverse of the parent's full transform.
		/// </summary>
		public void SetSenter(Vector value)
		{
			PivotX = value.x;
			PivotY = value.y;

			if(Parent == null)
			{
				Transform.Position = value;
			}
			else
			{
				Matrix current = Parent.GetFullTransform().Inverse();
				Vector pos = value * current;
				Transform.Position = new Vector(pos.X, pos.Y, pos.Z);
			}
		}

		public override void Load()
		{
			base.Load();
		}


		/// <summary>
		/// Index 0 is the centre. With LockHeight, points 1–2 are the left and right edge
		/// midpoints; with LockWidth, they are the bottom and top midpoints. Otherwise points 1–4
		/// are the corners in ToPoly order. An index outside these returns null.
		/// </summary>
		public EditablePoint GetEditablePoint(int i)
		{
			Matrix ma = GetFullTransform();
			if(i == 0)
			{
				return new EditablePoint { Position = AbsolutePosition };
			}

			float w = Width * 0.5f;
			float h = Height * 0.5f;

			if(LockHeight)
			{
				switch(i)
				{
					case 1:
						return new EditablePoint { Position = new Vector(-w, 0) * ma };
					case 2:
						return new EditablePoint { Position = new Vector(w, 0) * ma };
				}
			}

			if(LockWidth)
			{
				switch(i)
				{
					case 1:
						return new EditablePoint { Position = new Vector(0, -h) * ma };
					case 2:
						return new EditablePoint { Position = new Vector(0, h) * ma };
				}
			}

			switch(i)
			{
				case 1:
					return new EditablePoint { Position = new Vector(-w, -h) * ma };
				case 2:
					return new EditablePoint { Position = new Vector(-w, h) * ma };
				case 3:
					return new EditablePoint { Position = new Vector(w, h) * ma };
				case 4:
					return new EditablePoint { Position = new Vector(w, -h) * ma };
			}

			return null;
		}

		/// <summary>
		/// The dragged point is mapped into local space. The opposite edge stays fixed, the new
		/// size is the distance to it, and the new centre sits midway. The centre is converted back
		/// with the transform from before the resize.
		/// </summary>
		public void SetEditablePoint(int i, EditablePoint value)
		{
			Matrix ma = GetFullTransform();
			Matrix mai = ma.Inverse();

			if(i == 0)
			{
				AbsolutePosition = value.Position;
				return;
			}
			Vector invP = value.Position * mai;

			float w = Width * 0.5f;
			float h = Height * 0.5f;

			Vector nv = Vector.Empty;
			if(LockHeight)
			{
				switch(i)
				{
					case 1:
						// With w = 50, dragging point 2 to local x = 70 gives centre x (70−50)/2 =
						// 10 and Width 120, so the left edge stays at 10 − 60 = −50.
						nv = new Vector((invP.x + w) * 0.5f, 0);
						Width = w - invP.x;
						break;
					case 2:
						nv = new Vector((invP.x - w) * 0.5f, 0);
						Width = w + invP.x;
						break;
				}
				AbsolutePosition = nv * ma;
				return;
			}

			if(LockWidth)
			{
				switch(i)
				{
					case 1:
						nv = new Vector(0, (invP.y + h) * 0.5f);
						Height = h - invP.y;
						break;
					case 2:
						nv = new Vector(0, (invP.y - h) * 0.5f);
						Height = h + invP.y;
						break;
				}
				AbsolutePosition = nv * ma;
				return;
			}

			switch(i)
			{
				case 1:
					// With w = h = 50, dragging corner 1 to (−70, −60) gives centre (−10, −5),
					// Width 120 and Height 110; the right edge (50) and top edge (50) stay fixed.
					nv = new Vector((invP.x + w) * 0.5f, (invP.y + h) * 0.5f);
					Width = w - invP.x;
					Height = h - invP.y;
					break;
				case 2:
					nv = new Vector((invP.x + w) * 0.5f, (invP.y - h) * 0.5f);
					Width = w - invP.x;
					Height = h + invP.y;
					break;
				case 3:
					nv = new Vector((invP.x - w) * 0.5f, (invP.y - h) * 0.5f);
					Width = w + invP.x;
					Height = h + invP.y;
					break;
				case 4:
					nv = new Vector((invP.x - w) * 0.5f, (invP.y + h) * 0.5f);
					Width = w + invP.x;
					Height = h - invP.y;
					break;
			}
			AbsolutePosition = nv * ma;
		}

		/// <summary>
		/// The handle count is fixed by the lock flags, so insertion and removal do nothing.
		/// </summary>
		public void RemovePointAt(int index)
		{
		}

		public void InsertPointAt(int index, EditablePoint point)
		{
		}

		/// <summary>
		/// Both locks leave only the centre; one lock adds two edge handles; no lock adds four
		/// corner handles.
		/// </summary>
		public int EditablePointsCount
		{
			get
			{
				if(LockHeight && LockWidth)
				{
					return 1;
				}
				if(LockHeight || LockWidth)
				{
					return 3;
				}
				return 5;
			}
		}

		public VisualObject EditablePointsOwner
		{
			get { return this; }
		}
		#endregion IEditablePoints

	}

	/// <summary>
	/// Forwards every query to the wrapped control each time, so the values are always current
	/// rather than captured at construction.
	/// </summary>
	public class ControlDrawInfo : IUIControlDrawInfo
	{
		private VisualControl _control;

		public ControlDrawInfo(VisualControl control)
		{
			_control = control;
		}

		#region IDrawInfo
		public Color GetFullColor()
		{
			return _control.GetFullColor();
		}

		public Matrix GetFullTransform()
		{
			return _control.GetFullTransform();
		}

		public bool AdditiveBlend
		{
			get { return _control.AdditiveBlend; }
		}

		public bool IsHighLighted
		{
			get { return _control.IsHighLighted; }
		}
		#endregion IDrawInfo
	}
}
