/*
 * Builds a jointed arm from spline vertices. Each pair of neighbouring vertices becomes a dynamic
 * Mesh2D segment with a sprite and a polygon fixture, hinged to the previous segment by an angular
 * joint. Two finger meshes hang from the last segment. The constructor must run before
 * SetPosition, which moves the last segment's fixed joint and places each finger's end joint at
 * the finger's length along a direction.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandartBehaviors.Realsense
{
    public class Claw
    {
        public FingerData Finger0, Finger1;
        /// <summary>
        /// Fixed joint on the final segment, created in the last pass of the constructor's loop;
        /// SetPosition moves it to steer the arm.
        /// </summary>
        public BranoniaFixedJoint Joint;
        /// <summary>
        /// Body of the last segment, which both fingers are hinged to; SetPosition reads its
        /// Rotation for default finger directions.
        /// </summary>
        public BranoniaBody _bindBody;

        const float RenderFingerYSize = 18f;
        const float RenderFingerXSize = 9f;
        const float RenderYSize = 32f;
        const float RenderXSize = 16f;

        const float PhysixXSize = 2;
        const float PhysixYSize = 2;

        public List<Mesh2D> Segments = new List<Mesh2D>();

        public Claw(Spline segments, Spline finger0, Spline finger1, ResourceImage segmentImage, bool left)
        {
            var v = segments.GetVertexes();
            BranoniaBody prewBody = null;
            Vector ConnectVector = Vector.Empty;

            // Starts at 1 so each pass pairs vertex i-1 with vertex i; with fewer than two
            // vertices no segment, Joint or bind body is created.
            for (int i = 1; i < v.Length; i++)
            {
                var mesh = new Mesh2D();
                var imageComponent = new SpriteImageComponent() { Image = segmentImage };
                mesh.Components.Add(imageComponent);
                mesh.Image = imageComponent;

                var a = v[i - 1];
                var b = v[i];
                segments.Scene.Layers.First().AddObject(mesh);
                SetMeshData(mesh, a, b);
                Segments.Add(mesh);

                var delta = b - a;
                var direction = delta.Normalize();

                var vertexes = MeshBuilder.CreateSegment(a, b, PhysixXSize, PhysixXSize, PhysixXSize);
                mesh.DynamicBody = true;
                mesh.AddPolygonFixture("body", vertexes, ObjectCategory.Object, ObjectCategory.All);
                mesh.CreateCollider();
                var body = mesh.PhisicalBody;

                if (prewBody != null)
                {
                    new BranoniaAngularJoint(segments.Scene.GetWorld(), body, prewBody, a, RenriNex.Mathematics.MathF.PiOver2 / 2);
                    // Each later segment also gets a fixed joint 2 units along its direction from
                    // a, positioned at the vertex's height at x = -1024 when left is true and at x
                    // = 2048 otherwise.
                    if (left)
                    {
                        var f = new BranoniaFixedJoint(segments.Scene.GetWorld(), body, a + direction * 2, 100);
                        f.SetPosition(new Vector(-1024f, a.Y));
                    }
                    else
                    {
                        var f = new BranoniaFixedJoint(segments.Scene.GetWorld(), body, a + direction * 2, 100);
                        f.SetPosition(new Vector(2048f, a.Y));
                    }
                }
                else
                {
                    // The first segment gets only a fixed joint, with 10000 as its last argument
                    // instead of the 100 used for later segments.
                    new BranoniaFixedJoint(segments.Scene.GetWorld(), body, a + direction * 2, 10000);
                }
                prewBody = body;
                // Two units back from the segment end along its direction; for a = (0,0), b =
                // (0,10) it gives (0,8), while the anchor above sits at (0,2).
                ConnectVector = b - direction * 2;
                if (i == v.Length - 1) {


                    Joint = new BranoniaFixedJoint(segments.Scene.GetWorld(), body, ConnectVector, 1000);
                   
                }
            }


            Finger0 = CreateFinger(finger0, segmentImage, prewBody);
            Finger1 = CreateFinger(finger1, segmentImage, prewBody);

            _bindBody = prewBody;
        }

        public Claw()
        {
        }

        public void SetMeshData(Mesh2D mesh, Vector v0, Vector v1)
        {
            var builder = new MeshBuilder();
            mesh.Color = Color.Blue;
            builder.AddSegment(v0, v1, RenderXSize, RenderYSize);
            builder.Apply(mesh);
        }

        public FingerData CreateFinger(Spline finger, ResourceImage fingerImage, BranoniaBody bindBody)
        {
            var points = finger.GetVertexes();
            var mesh = new Mesh2D();
            var builder = new MeshBuilder();
            var imageComponent = new SpriteImageComponent() { Image = fingerImage };
            mesh.Components.Add(imageComponent);
            mesh.Image = imageComponent;
            finger.Scene.Layers.First().AddObject(mesh);
            mesh.Color = Color.Blue;

            for (int i = 1; i < points.Length; i++)
            {
                var a = points[i - 1];
                var b = points[i];
                
                // The final piece passes 0 instead of PhysixXSize as the second size to
                // CreateSegment.
                var radius = i == points.Length - 1 ? 0 : PhysixXSize;
                var vertexes = MeshBuilder.CreateSegment(a, b, PhysixXSize, radius, PhysixXSize);
                builder.AddSegment(a, b, RenderFingerXSize, RenderFingerYSize);
                // Finger fixtures use collision mask None where arm segments use All; each gets a
                // numbered name because all pieces share one mesh.
                var fx=mesh.AddPolygonFixture("body" + i, vertexes, ObjectCategory.Object, ObjectCategory.None);
                fx.Bonce = 0.1f;
                fx.Friction = 0.5f;
            }
            mesh.DynamicBody = true;
            mesh.CreateCollider();

            builder.Apply(mesh);

            var firstPoint = points[0];
            var endJint = points[0];
            var lastPoint = points.Last();
            var firstJoint = new BranoniaAngularJoint(finger.Scene.GetWorld(), mesh.PhisicalBody, bindBody, firstPoint, RenriNex.Mathematics.MathF.PiOver2);
            var endFixedJoint = new BranoniaFixedJoint(finger.Scene.GetWorld(), mesh.PhisicalBody, lastPoint, 10000000);



            // Length is the straight distance from the first to the last finger point, since
            // endJint equals points[0]; for points (0,0), (3,0), (3,4) it is 5, not the path
            // length 7.
            return new FingerData() { Joint = endFixedJoint, Mesh = mesh, Length = (endJint - lastPoint).GetLengthXY() };
        }

        public void SetPosition(Vector position, Vector direction0, Vector direction1, float angle) {
            Joint.SetPosition(position);
            // A direction equal to Vector.Empty within 1e-8 is replaced by AxisY rotated by minus
            // the bind body's rotation, minus or plus half the angle; with Rotation 0 and angle 1
            // this gives rotations of -0.5 and +0.5.
            if (Vector.Equal(direction0,Vector.Empty,1e-8f)) direction0 = Vector.Rotate(Vector.AxisY, -_bindBody.Rotation-angle*0.5f);
            if (Vector.Equal(direction1, Vector.Empty, 1e-8f)) direction1 = Vector.Rotate(Vector.AxisY, -_bindBody.Rotation + angle * 0.5f);
            Finger0.Joint.SetPosition(position + direction0 * Finger0.Length);
            Finger1.Joint.SetPosition(position + direction1 * Finger1.Length);
        }

        public void Update() { 
        
        }
    }
}
