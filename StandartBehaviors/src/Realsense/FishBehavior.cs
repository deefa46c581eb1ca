/*
 * Builds a jointed fish from the prefab spline named "body" and swims it until it breaks apart.
 * Load recenters the spline's vertices on their bounding-box center and turns each consecutive
 * vertex pair into a rendered segment mesh with a polygon collider. It links each new body to the
 * one before it with an angular joint, and the first body becomes Head. Update steers Head inside
 * a square around SceneCenter and checks every joint's reaction force. The first joint over the
 * limit marks the fish dead, removes all joints, raises EventDataKillFish at that joint's anchor
 * and fades every mesh out, and the first mesh's fade ends in Respawn, which resets state and runs
 * Load again.
 */
namespace StandartBehaviors.Realsense
{
    using System;
    using System.Linq;
    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Objects.Behaviors;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Scenes;
    using RenriNex.Objects.Models.Scripting;
    using RenriNex.Physics.Portable;
    using RenriNex.Utilities;
    using RenriNex.Objects;
    using MathF = RenriNex.Mathematics.MathF;

    public class FishBehavior : PrefabBehavior<FishBehaviorSharedOptions>, ILoadBehavior, IUpdateBehavior
    {
        // Scene Params
        public static Vector SceneCenter = new Vector(0, -768 / 2);

        /// <summary>
        /// The render sizes shape the visible segment (end offset 16, half-height 32); the physics
        /// sizes below make a smaller collider inside it.
        /// </summary>
        private const float RenderYSize = 32f;
        private const float RenderXSize = 16f;

        private const float PhysixYSize = 8f;
        private const float PhysixXSize = 8f;

        /// <summary>
        /// Index 0 is the head segment; Die relies on this to respawn only once.
        /// </summary>
        private readonly System.Collections.Generic.List<Mesh2D> _meshes = new System.Collections.Generic.List<Mesh2D>();
        private readonly System.Collections.Generic.List<BranoniaAngularJoint> _joints = new System.Collections.Generic.List<BranoniaAngularJoint>();

        public BranoniaBody Head;
        /// <summary>
        /// Half-width of the square around SceneCenter that Head is kept in; for example, x must
        /// stay within -1024..1024 when SceneCenter.x is 0.
        /// </summary>
        public float Size = 1024;

        private Color _color;

        /// <summary>
        /// Set when a joint's reaction force exceeds the limit; Update does nothing further until
        /// Respawn clears it.
        /// </summary>
        public bool _isDead;

        /// <summary>
        /// Horizontal component of the push applied to Head; Load sets it to -1 or 1 and Update
        /// flips it at the square's edges.
        /// </summary>
        public float xForce;

        public float yForce;


        public void Load(LoadArgs e)
        {
            this._color = MathF.Random(Color.DarkGreen, Color.LightGreen);

            var spline = this.PrefabContext.PrefabItems.OfType<Spline>();
            // The prefab must contain a spline named "body"; FirstOrDefault yields null otherwise.
            var parent = spline.FirstOrDefault(s => s.Name == "body");

            var vertices = parent.GetVertexes();

            BranoniaBody latest = null;

            Bounds bounds = new Bounds();
            for (int i = 0; i < vertices.Length; i++)
            {
                bounds.Test(vertices[i]);

            }

            // Center of the axis-aligned box around all spline vertices, used both to localize the
            // geometry and to place each mesh.
            Vector sceneCenter = bounds.GetCenter();

            for (int i = 0; i < vertices.Length; i++)
            {
                // Moving vertices relative to the center keeps mesh geometry around the origin;
                // setting AbsolutePosition to sceneCenter below puts it back where the spline was.
                vertices[i] -= sceneCenter;
            }

            // Starting at 1 pairs each vertex with the previous one, so N vertices give N-1
            // segments; with fewer than two vertices no meshes are built and Head stays null.
            for (int i = 1; i < vertices.Length; i++)
            {
                Mesh2D mesh = new Mesh2D();
                this._meshes.Add(mesh);

                SpriteImageComponent spriteImageComponent = new SpriteImageComponent();
                spriteImageComponent.Image = this.Options.InternalOptions.SegmentImage;
                mesh.Components.Add(spriteImageComponent);
                mesh.Image = spriteImageComponent;

                Vector v0 = vertices[i - 1];
                Vector v1 = vertices[i];

                parent.Scene.Layers.First().AddObject(mesh);

                this.SetMeshData(mesh, v0, v1);

                Vector direction = v1 - v0;
                Vector direction2 =
                    direction.Normalize();

                // The collider is inset by PhysixXSize at both ends and tapered by another 8
                // units. A 40-unit segment gets tips at 8 and 32 along it, shoulders at 16 and 24,
                // and 8 units to either side.
                Vector[] col = MeshBuilder.CreateSegment(
                    v0 + direction2 * PhysixXSize,
                    v1 - direction2 * PhysixXSize,
                    PhysixXSize,
                    PhysixXSize,
                    PhysixYSize);

                // Body type and fixture are set up before CreateCollider, and PhisicalBody is read
                // only after it.
                mesh.DynamicBody = true;
                var fixture = mesh.AddPolygonFixture("body", col, ObjectCategory.Enemy, ObjectCategory.All);
                fixture.Bonce = 0.1f;
                fixture.Friction = 0.5f;

                mesh.AbsolutePosition = sceneCenter;
                mesh.CreateCollider();
                var body = mesh.PhisicalBody;

                if (latest != null)
                {
                    // Each joint connects this segment to the previous one at v0, the vertex they
                    // share, with PI/4 as its last argument.
                    this._joints.Add(new BranoniaAngularJoint(parent.Scene.GetWorld(), body, latest, v0, MathF.PI * 0.25f));
                }

                latest = body;

                if (this.Head == null)
                {
                    // head
                    this.Head = body;
                }
            }

            // Each force component gets -1 or 1 depending on its own random draw.
            if (MathF.Random(0, 1) == 1)
            {
                this.xForce = -1;
            }
            else
            {
                this.xForce = 1;
            }
            if (MathF.Random(0, 1) == 1)
            {
                this.yForce = -1;
            }
            else
            {
                this.yForce = 1;
            }
        }

        /// <summary>
        /// A fresh builder uses the same end offset at both ends, so each segment mesh is the 16/32
        /// hexagon in this fish's color.
        /// </summary>
        public void SetMeshData(Mesh2D mesh, Vector v0, Vector v1)
        {
            mesh.Color = this._color;

            MeshBuilder mb = new MeshBuilder();
            mb
                .AddSegment(
                    v0,
                    v1,
                    RenderXSize,
                    RenderYSize);

            mb.Apply(mesh);
        }

        public void Update(UpdateArgs e)
        {
            if (this._isDead)
            {
                return;
            }

            // The four checks only turn the push back toward the square once Head is outside it;
            // inside, the direction is kept.
            if (this.Head.Position.x < SceneCenter.x - Size)
            {
                this.xForce = 1;
            }

            if (this.Head.Position.x > SceneCenter.x + Size)
            {
                this.xForce = -1;
            }

            if (this.Head.Position.y < SceneCenter.y - Size)
            {
                this.yForce = 1;
            }

            if (this.Head.Position.y > SceneCenter.y + Size)
            {
                this.yForce = -1;
            }

            // Below speed 3 Head is pushed by (xForce, yForce). At 3 or above its direction is
            // kept and its speed is replaced: speed 10 with e.Time 0.016 becomes 10 * 0.5 * 0.016
            // = 0.08.
            float magnitude = this.Head.LinearVelocity.GetLength();
            if (magnitude < 3)
            {
                this.Head.Body.ApplyForce(new Microsoft.Xna.Framework.Vector2(this.xForce, this.yForce));
            }
            else
            {
                var dir = this.Head.LinearVelocity.Normalize();
                magnitude *= 0.5f * e.Time;
                dir *= magnitude;

                this.Head.LinearVelocity = dir;
            }

            Vector p = Vector.Empty;
            foreach (BranoniaAngularJoint joint in this._joints)
            {
                // The loop stops at the first joint whose reaction force length exceeds 2.5. Its
                // anchor is converted from physics to scene units as the death position.
                float reaction = joint.Joint.GetReactionForce(1f).Length();
                if (reaction > 2.5f)
                {
                    p = this.Scene.GetWorld().Converter.UnScale(joint.Joint.WorldAnchorA);
                    this._isDead = true;
                    break;
                }
            }

            if (this._isDead)
            {
                // Joints are removed before the fade so the segments fall apart independently.
                foreach (BranoniaAngularJoint branoniaAngularJoint in this._joints)
                {
                    branoniaAngularJoint.Remove();
                }

                this.Die(p);
            }
        }

        /// <summary>
        /// Turns the mesh red, fades it to transparent, then removes its physics body, pending
        /// one-time actions and the mesh itself. Exceptions are caught and logged because an async
        /// void method gives the caller no task to observe them.
        /// </summary>
        public async void DieMesh(Mesh2D mesh, bool respawn)
        {
            try
            {
                mesh.ColorAnimation.SetColor(Color.Red, 1);
                await mesh.ColorAnimation.StartAsync();
                mesh.AlphaAnimation.SetAlpha(0, 1);
                await mesh.AlphaAnimation.StartAsync();
                mesh.Scene.GetWorld().RemoveBody(mesh.PhisicalBody);
                mesh.Scene.RemoveOneTimeActions(mesh.ActionApplyChanges);
                mesh.Scene.RemoveOneTimeActions(mesh.ActionApplyTransformChanged);

                mesh.Remove();

                if (respawn)
                {
                    this.Respawn();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// The kill event goes out before any fade starts. Every mesh but the head fades without
        /// respawn, and only the head's fade calls Respawn, so one death gives one respawn; at
        /// least one mesh must exist.
        /// </summary>
        public void Die(Vector pos)
        {
            this.Scene.BehaviorEventsManager.RiseEvent(new EventDataKillFish { Position = pos });

            for (int i = 1; i < this._meshes.Count; i++)
            {
                Mesh2D mesh = this._meshes[i];
                this.DieMesh(mesh, false);

            }

            this.DieMesh(this._meshes[0], true);
        }
        /// <summary>
        /// The lists are cleared rather than their meshes removed, since each old mesh is removed
        /// by its own DieMesh. Clearing Head lets Load assign the new first segment.
        /// </summary>
        public void Respawn()
        {
            this._meshes.Clear();
            this._joints.Clear();
            this.Head = null;
            this._isDead = false;
            this.xForce = 0;
            this.yForce = 0;
            this.Load(new LoadArgs());
        }
    }

    /// <summary>
    /// Payload of the kill event: the scene position of the joint that broke.
    /// </summary>
    public class EventDataKillFish
    {
        public Vector Position;
    }

}
