/*
 * Holds the editor settings for a camera entity (acceleration, XY bounds, a Z range, field of view
 * and a follow target) and draws its editing guides onto a Canvas. CanvasRender builds a
 * CameraPerspective from the transform and these settings, then draws guides each gated by an
 * AllowEdit flag: a frame at the depth of TargetZ, yellow near and far frames joined at the
 * corners, and a red XY bounds rectangle. A marker square at the camera's world position is drawn
 * in every case. GetVertexes and SetVertexes expose the bounds rectangle as two corner points for
 * vertex editing. Dragging, motion input and position clamping go through one lazily created
 * CameraDragDropComponent, which is used only while Draggable is true.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class Camera : VisualControl, ICanvasUpdater, IEditableVertices
    {
        /// <summary>
        /// Backing field for OriginHeight; its setter also drives the transform scale.
        /// </summary>
        private float _originHeight;

        [BranoniaDefaultValue("1f")]
        public float DragScale { get; set; } = 1;

        /// <summary>
        /// GetFilter returns this same list instance, and SetFilter stores the given list reference
        /// as is, so callers share it.
        /// </summary>
        private List<object> _filter = new List<object>();

        public List<object> GetFilter()
        {
            return _filter;
        }
        public void SetFilter(List<object> filter)
        {
            _filter = filter;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Acceleration")]
        [BranoniaDescription("AccelerationLimit description")]
        [BranoniaDisplayName("AccelerationLimit")]
        [BranoniaDefaultValue("3.0f")]
        public float AccelerationLimit { get; set; } = 3;
        [BranoniaDescription("AccelerationX description")]
        [BranoniaCategory("Acceleration")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("AccelerationX")]
        [BranoniaDefaultValue("1.0f")]
        public float AccelerationX { get; set; } = 1;
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("1.0f")]
        [BranoniaCategory("Acceleration")]
        [BranoniaDescription("AccelerationY description")]
        [BranoniaDisplayName("AccelerationY")]
        public float AccelerationY { get; set; } = 1;
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Acceleration")]
        [BranoniaDefaultValue("1.0f")]
        [BranoniaDisplayName("AccelerationZ")]
        [BranoniaDescription("AccelerationZ description")]
        public float AccelerationZ { get; set; } = 1;




        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("WatchAfterRadius")]
        [BranoniaDescription("WatchAfterRadius description")]
        [BranoniaCategory("Camera")]
        public float WatchAfterRadius { get; set; }
        [BranoniaDescription("WatchAfterOffsetX description")]
        [BranoniaCategory("Camera")]
        [BranoniaDisplayName("WatchAfterOffsetX")]
        [BranoniaBrowsable(true)]
        public float WatchAfterOffsetX { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDisplayName("WatchAfterOffsetY")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("WatchAfterOffsetY description")]
        public float WatchAfterOffsetY { get; set; }

        [BranoniaDescription("TargetZ description")]
        [BranoniaDisplayName("TargetZ")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Camera")]
        public float TargetZ { get; set; }
        /// <summary>
        /// CanvasRender divides MinZ and MaxZ by PositionZ to size the back and front frames. For
        /// example, MinZ -768 with PositionZ -384 gives a back frame scale of 2. A PositionZ of
        /// zero gives an infinite or NaN scale.
        /// </summary>
        [BranoniaCategory("Camera")]
        [BranoniaDescription("MinX description")]
        [BranoniaDisplayName("MinX")]
        [BranoniaBrowsable(true)]
        public float MinZ { get; set; }


        [BranoniaBrowsable(true)]
        [BranoniaCategory("Camera")]
        [BranoniaDescription("MinX description")]
        [BranoniaDisplayName("MinX")]
        public float MaxZ { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDisplayName("MinX")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("MinX description")]
        public float MinX { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDescription("MaxX description")]
        [BranoniaDisplayName("MaxX")]
        [BranoniaBrowsable(true)]
        public float MaxX { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDescription("MinY description")]
        [BranoniaDisplayName("MinY")]
        [BranoniaBrowsable(true)]
        public float MinY { get; set; }
        [BranoniaDisplayName("MaxY")]
        [BranoniaCategory("Camera")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("MaxY description")]
        public float MaxY { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDescription("Fov description")]
        [BranoniaDisplayName("Fov")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("Radians")]
        public float Fov { get; set; }
        /// <summary>
        /// Width and Height read the live scene viewport, not OriginWidth and OriginHeight.
        /// </summary>
        public float Width
        {
            get { return Scene.ViewPortWidth; }
        }
        public float Height
        {
            get { return Scene.ViewPortHeight; }
        }
        [BranoniaDefaultValue("1024.0f")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Width description")]
        [BranoniaDisplayName("Width")]
        [BranoniaCategory("Camera")]
        public float OriginWidth { get; set; }
        [BranoniaCategory("Camera")]
        [BranoniaDescription("Height description")]
        [BranoniaDisplayName("Height")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("768.0f")]
        public float OriginHeight
        {
            get { return _originHeight; }
            // Setting the height also sets both scale axes to half of it, so 768 gives a scale of
            // 384. This overwrites any scale set earlier.
            set
            {
                _originHeight = value;
                Transform.ScaleX = _originHeight * 0.5f;
                Transform.ScaleY = _originHeight * 0.5f;
            }
        }

        /// <summary>
        /// This is the scene viewport height times the origin aspect ratio. For example, a viewport
        /// height of 600 with a 1024 by 768 origin gives 600 * 1024 / 768 = 800.
        /// </summary>
        public float OriginViewPortWidth
        {
            get
            {
                return Scene.ViewPortHeight * OriginWidth / OriginHeight;
            }
        }

        public bool AllowEditZ { get; set; }
        public bool AllowEditBounds { get; set; }
        public bool AllowEditZBounds { get; set; }

        public override BasicScene Scene
        {
            // A scene passed to SetScene takes precedence; while it is null, the base scene is
            // used.
            get { return _ownerScene ?? base.Scene; }
        }
        private BasicScene _ownerScene;
        public void SetScene(BasicScene scene)
        {
            _ownerScene = scene;
        }
        
        /// <summary>
        /// A single collider instance is reused; UpdateCollider refreshes its vertices in place.
        /// </summary>
        private readonly BoxCollider _collider = new BoxCollider();
        protected override Collider GetCollider()
        {
            return _collider;
        }
        [BranoniaCategory("Camera")]
        [BranoniaDescription("WatchAfter description")]
        [BranoniaDisplayName("WatchAfter")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeEditor("CustomObject")]
        public VisualObject WatchAfter { get; set; }
        /// <summary>
        /// X and Y of the start position are half of the 1024 by 768 origin size. The OriginHeight
        /// assignment sets the scale again, to the same 384.
        /// </summary>
        public Camera()
        {
            Fov = MathF.PI * 0.5f;
            Transform.Position = new Vector(512,-384,-384);
            Transform.ScaleX = 384;
            Transform.ScaleY = 384;
            OriginWidth = 1024;
            OriginHeight = 768;
        }
        /// <summary>
        /// Same defaults as the constructor, except that X and Y of the position are zero.
        /// </summary>
        public void SetForPrefab()
        {
            Fov = MathF.PI * 0.5f;
            Transform.Position = new Vector(0, 0, -384);
            Transform.ScaleX = 384;
            Transform.ScaleY = 384;
            OriginWidth = 1024;
            OriginHeight = 768;
        }

        protected override void UpdateCollider()
        {
            // The box uses OriginWidth for both of its size components.
            _collider.SetVertexes(Transform.Position, new Vector(OriginWidth,OriginWidth), 0);
        }

        /// <summary>
        /// A camera contributes no events or resources; each call returns a new empty array.
        /// </summary>
        public override IEnumerable<Event> GetEvents()
        {
            return new Event[0];
        }

        public override IEnumerable<Resource> GetResources()
        {
            return new Resource[0];
        }

        /// <summary>
        /// Selection bounds are a fixed 100 by 100 box around the transformed anchor point and
        /// ignore the origin size and scale.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            var matrix = GetFullTransform();
            var position = Matrix.TransformOrtho(Vector.Empty,matrix);

            return new Bounds(position + new Vector(-50, -50), position + new Vector(50, 50));
        }


        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Canvas Canvas { get; set; }
        public void CanvasRender()
        {
            // The rotation is negated when passed to the perspective.
            var camera = new CameraPerspective()
            {
                Position = Transform.Position,
                Fov = Fov,
                ZRotation = -Transform.Rotation,
                Z = PositionZ,
                FlipY = false,
                ViewPortWidth = OriginWidth,
                ViewPortHeight = OriginHeight
            };
            camera.Apply();
            camera.Apply();
            // The inverse maps view-space points back into scene space, so a square of corners at
            // ±1 becomes the visible frame.
            var transform = camera.Transform.Inverse();

            // TargetZ is pushed through the scene-to-viewport transform, and only the resulting
            // depth is kept, so all frames are drawn at that depth.
            var z = (new Vector(0, 0, TargetZ) * camera.SceneToViewPortTransform).z;

            var backZ = MathF.Abs(MinZ / PositionZ);
            var frontZ = MathF.Abs(MaxZ / PositionZ);

            // The unit square at depth z traces the edge of the view at TargetZ.
            var vertexes = new[]
            {
                new Vector(-1, -1, z) * transform,
                new Vector(-1, 1, z) * transform,
                new Vector(1, 1, z) * transform,
                new Vector(1, -1, z) * transform,
            };
            var backZVertexes = new[]
           {
                new Vector(-backZ, -backZ, z) * transform,
                new Vector(-backZ, backZ, z) * transform,
                new Vector(backZ, backZ, z) * transform,
                new Vector(backZ, -backZ, z) * transform,
            };

            var frontZVertexes = new[]
           {
                new Vector(-frontZ, -frontZ, z) * transform,
                new Vector(-frontZ, frontZ, z) * transform,
                new Vector(frontZ, frontZ, z) * transform,
                new Vector(frontZ, -frontZ, z) * transform,
            };

            var color = GetFullColor();
            if (AllowEditZ)
            { 
                Canvas.DrawPolyline(color, vertexes,true);
            }
            if (AllowEditZBounds)
            {
                Canvas.DrawPolyline(Color.Yellow, backZVertexes, true);
                Canvas.DrawPolyline(Color.Yellow, frontZVertexes, true);

                // The list alternates a front corner with the matching back corner, giving four
                // pairs that join the two frames.
                var edges = new List<Vector>();
                for (var i = 0; i < backZVertexes.Length; i++)
                {
                    edges.Add(frontZVertexes[i]);
                    edges.Add(backZVertexes[i]);
                }
                Canvas.DrawEdges(Color.Yellow, edges.ToArray());

            }

            // The marker is a 40 by 40 square around the world position and is drawn whatever the
            // AllowEdit flags say.
            var position = Matrix.TransformOrtho(Vector.Empty, GetFullTransform());
            vertexes = new[]
            {
                position + new Vector(-20, -20),
                position + new Vector(-20, 20),
                position + new Vector(20, 20),
                position + new Vector(20, -20)
            };
            Canvas.DrawPolyline(color, vertexes,true);

            // The same square is drawn again as a fill with alpha 32 over the outline colour.
            color.A = 32;
            Canvas.DrawQuads(color,vertexes);

            color = Color.Red;
            // The bounds rectangle uses the raw MinX, MaxX, MinY and MaxY values with no transform
            // applied.
            vertexes = new[]
            {
                new Vector(MinX, MinY),
                new Vector(MinX, MaxY),
                new Vector(MaxX, MaxY),
                new Vector(MaxX, MinY)
            };
            if (AllowEditBounds)
                Canvas.DrawPolyline(color, vertexes, true);
        }

        /// <summary>
        /// Index 0 is the min corner and index 1 the max corner. SetVertexes reads exactly these
        /// two indices, so its array needs at least two elements. It does not reorder them, so Min
        /// can end up greater than Max.
        /// </summary>
        public Vector[] GetVertexes()
        {
            return new[]
           {
                new Vector(MinX, MinY),
                new Vector(MaxX, MaxY),
            };
        }

        public void SetVertexes(Vector[] value)
        {
            MinX = value[0].X;
            MinY = value[0].Y;
            MaxX = value[1].X;
            MaxY = value[1].Y;
        }

        public bool Motion(MotionType type, MotionInfo motionInfo)
        {
            // When Draggable is false, this returns false without creating or touching the drag
            // component.
            return Draggable && GetDragDrop().Motion(type, motionInfo.InterpolatedScaledPositionWindow[8]);
        }

        public void UpdateDragDrop(float time)
        {
            // Reset is called on every update while the camera is not draggable.
            if (Draggable)
            {
                GetDragDrop().Update(time);
            }
            else
            {
                GetDragDrop().Reset();
            }
        }

        private CameraDragDropComponent _dragDrop;

        public CameraDragDropComponent GetDragDrop()
        {
            // The component is created on the first call, gets a back reference to this camera,
            // and is kept for later calls.
            return _dragDrop ?? (_dragDrop = new CameraDragDropComponent() { Camera = this });
        }

        public override Vector LimitPosition(Vector position)
        {
            // A root camera is clamped in world space only when draggable. A parented camera is
            // also clamped only when draggable, with the position converted to world space, limited,
            // then mapped back into the parent space.
            if (Parent == null)
            {
                if (Draggable)
                    return GetDragDrop().Limit(position);
            }
            else if (Draggable)
            {
                // The parent's full transform is computed once and used for both directions of the
                // conversion.
                var matrix = Parent.GetFullTransform();
                var p = position * matrix;
                p = GetDragDrop().Limit(p);
                return p * matrix.Inverse();
            }
            return base.LimitPosition(position);
        }

        public override Vector LimitAbsolutePosition(Vector position)
        {
            // Absolute positions are already in world space, so they are clamped directly with no
            // parent conversion.
            if (Draggable)
                return GetDragDrop().Limit(position);
            return base.LimitAbsolutePosition(position);
        }
    }
}
