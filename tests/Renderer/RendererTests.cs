/*
 * Drives the renderer and physics layers directly through the static PlatformFacade, Statistics
 * and scene-manager state, which is why the class joins the "PlatformFacade" collection. One test
 * loads a texture through the resource bundle and turns system updates until the load ends. One
 * test steps a bare physics world. The others build a scene on EngineJobsTests.Menu, place objects
 * with GameLevel.Add, play it in a RunningApp for a few frames, and then read the frame's vertex
 * count, a sprite's bounds or a ray cast against the physics world.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Physics.Portable;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.OpenGL.NativePhysics;
using RenriNex.Platform.Resources;
using RenriNex.Utilities;
using WelveVo.Tests.App;
using WelveVo.Tests.Engine;
using WelveVo.Tests.Games;
using Xunit;

namespace WelveVo.Tests.Renderer
{
    /// <summary>
    /// The rules of the renderer RenriNexOpenGL over the llge stand-in that the app's start and its scenes
    /// do not reach on their own: a texture loaded through the app's resource bundle, and a
    /// physics world stepped; and what a played scene's sprites, meshes and sensors leave with
    /// the batcher and the physics world. A scene's sprites reaching the batcher is in EngineJobsTests.
    /// </summary>
    [Collection("PlatformFacade")]
    public class RendererTests
    {
        [Fact]
        public void BundleLoadsATextureThroughTheContentSystem()
        {
            // The native stand-in takes a loaded image's size from the request and decodes nothing.
            using (new RunningApp(content => File.WriteAllBytes(Path.Combine(content, "box.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 }), new ResourceFolder()))
            {
                var bundle = PlatformFacade.ResourceBundle;
                // The size and format given here are the values the texture is expected to report
                // once loading ends.
                var texture = bundle.LoadTexture(new LoadTextureArgs("box.png", 64, 32, TextureFormat.Rgba8888));
                var loading = bundle.WaitForLoadingFinish();

                // The load must still be pending right after the request, so it only completes
                // when the systems below are updated.
                Assert.True(loading.IsExecuting);
                // Up to four updates, stopping early once loading ends; if it is still running
                // after four, the next assertion fails rather than the test looping.
                for (var frame = 0; frame < 4 && loading.IsExecuting; frame++)
                {
                    PlatformFacade.UpdateSystems();
                }

                Assert.False(loading.IsExecuting);
                // A nonzero id shows the native side handed back a texture handle.
                Assert.NotEqual(0, texture.GetId());
                Assert.Equal(64, texture.Width);
                Assert.Equal(32, texture.Height);
                Assert.False(texture.IsDisposed());
            }
        }

        [Fact]
        public void PhysicalWorldStepMovesADynamicBody()
        {
            // The world is built and stepped by hand, with no app or scene around it.
            var factory = new PhysicalFactory(1f, 1f);
            var world = factory.CreateWorld();
            var ground = world.CreatePhysicalBody(BodyType.Static, 0, 0, 0, true, "ground");
            // The dynamic box starts at (10, 20), away from the static ground at the origin.
            var body = world.CreatePhysicalBody(BodyType.Dynamic, 10, 20, 0, false, "body");
            body.CreateBoxFixture(0, 0, 1, 1, 0, new PhysicsFixtureConfig { Density = 1, Friction = 0.5f, CollisionGroup = PhysicalGroup.G01, CollidesWith = PhysicalGroup.All }, null);
            body.VelocityX = 2;
            body.VelocityY = -4;

            // Ten steps of 0.1 s make one second of simulated time.
            for (var i = 0; i < 10; i++)
            {
                world.Step(0.1f, 8, 3);
            }

            // With velocity (2, -4) over one second, x goes 10 + 2 = 12 and y goes 20 - 4 = 16;
            // these exact values hold only if nothing changes the velocity during the second.
            Assert.Equal(12f, body.X, 3);
            Assert.Equal(16f, body.Y, 3);
            Assert.Equal(0f, ground.X);
            // The native handle must map back to the very same managed body object.
            Assert.Same(body, world.FindBody(body.NativeInstance));
            world.Dispose();
            factory.Dispose();
        }

        [Fact]
        public void ASpriteWhoseImageIsRemovedStopsRendering()
        {
            var image = new ResourceImage("blank", 64, 64);
            var resources = new ResourceFolder();
            resources.Resources.Add(image);
            var scene = EngineJobsTests.Menu();
            var layer = scene.AddLayerSilent("main");
            var sprite = GameLevel.Add(layer, null, new Sprite(layer, "picture"), 300, -300);
            sprite.SpriteImage = new SpriteImageComponent { Name = "image", Image = image, Object = sprite };
            sprite.Components.Add(sprite.SpriteImage);

            using (var app = new RunningApp(resources, scene))
            {
                var shown = (Sprite) app.SceneManager.Scene.FindObjectByName("picture");
                // A few frames let the scene load and draw before anything is measured.
                app.Frames(3);
                Assert.True(shown.GetBounds().IsValid());
                // The vertex count describes the latest frame, not a running total, since the test
                // later expects it to fall back to 0.
                Assert.True(Statistics.Instance.RenderedVerticesCount > 0, "the sprite drew nothing");

                // The image is taken away and the sprite's change raised, so the engine updates it again.
                app.Run(GameLevel.InUpdate(() =>
                {
                    // This change is made on the update queue so it does not race a frame in
                    // progress.
                    shown.SpriteImage.Image = null;
                    shown.ImmediateRiseTransformChanged();
                }));
                app.Frames(3);

                // Without an image the sprite has no valid bounds, and the message prints the
                // bounds it kept if it still has some.
                Assert.False(shown.GetBounds().IsValid(), "the sprite kept its bounds " + shown.GetBounds().Min + " " + shown.GetBounds().Max);
                Assert.Equal(0, Statistics.Instance.RenderedVerticesCount);
            }
        }

        [Fact]
        public void ASolidMeshSpriteLoadsAsSolidAndDrawsItsBlendAndSolidParts()
        {
            // A triangle as the plain mesh, quads as the blend and solid parts.
            Func<int, ResourceMesh> mesh = corners => new ResourceMesh
            {
                Vertices = new[]
                {
                    new RenderVertex(0, 0, 0, Color.White.Value, 0, 0), new RenderVertex(64, 0, 0, Color.White.Value, 1, 0),
                    new RenderVertex(64, 64, 0, Color.White.Value, 1, 1), new RenderVertex(0, 64, 0, Color.White.Value, 0, 1)
                }[..corners],
                Indices = corners == 3 ? new ushort[] { 0, 1, 2 } : new ushort[] { 0, 1, 2, 0, 2, 3 }
            };
            var rock = new ResourceMeshImage
            {
                Name = "rock", Width = 64, Height = 64, RenderType = MeshRenderType.Solid,
                Geometry = new ResourceMeshGeometry { Mesh = mesh(3), BlendMesh = mesh(4), SolidMesh = mesh(4) }
            };
            rock.ResourceFile = rock.Id;
            var resources = new ResourceFolder();
            resources.Resources.Add(rock);
            var scene = EngineJobsTests.Menu();
            var layer = scene.AddLayerSilent("main");
            GameLevel.Add(layer, null, new MeshSpriteItem { Name = "rock", Image = rock }, 300, -300);

            using (var app = new RunningApp(resources, scene))
            {
                var shown = (MeshSpriteItem) app.SceneManager.Scene.FindObjectByName("rock");
                app.Frames(3);

                Assert.Equal(MeshRenderType.Solid, shown.Image.RenderType);
                Assert.NotNull(shown.MeshGeometry.SolidMesh);
                // The blend and solid quads; the plain triangle would be 3.
                Assert.Equal(8, Statistics.Instance.RenderedVerticesCount);
            }
        }

        [Fact]
        public void ARelativeSensorSitsAtItsObjectsPosition()
        {
            var scene = EngineJobsTests.Menu();
            var layer = scene.AddLayerSilent("main");
            var probe = GameLevel.Add(layer, null, new SpriteItem(layer, "probe"), 500, -300);
            // The sensor is meant for objects of the Player category, and its circle of radius 40
            // is placed relative to the probe's position.
            probe.Components.Add(new Sensor
            {
                Name = "near", Object = probe, ObjectCategory = ObjectCategory.Object, SensOnObjectCategory = ObjectCategory.Player,
                PhysicsShapesDataContainer = new PhysicsShapesDataContainer { Relative = true, Shapes = new PhysicsShapeData[] { new PhysicsCircle { R = 40 } } }
            });

            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                app.Frames(2);
                // A ray along the probe's row meets the sensor's circle 40 left of the probe.
                var hits = new List<BranoniaCollision>();
                // The ray runs from x 400 to x 600 along y -300, through the probe at x 500, and
                // is cast on the update queue with hits collected into the list.
                app.Run(GameLevel.InUpdate(() => app.SceneManager.Scene.GetWorld().RayCast(new Vector(400, -300, 0), new Vector(600, -300, 0), BranoniaCollisionGroup.All, hits, true)));

                var hit = Assert.Single(hits);
                // The first contact lies on the circle's left edge: 500 - 40 = 460.
                Assert.Equal(460f, hit.Position.x, 1);
                Assert.Equal(-300f, hit.Position.y, 1);
            }
        }
    }
}
