/*
 * Builds the runner level in memory: resources, a scene with a main layer and a gui layer, and
 * prefabs whose internal options point at their child objects. It then hands everything to
 * RunningApp with a callback that writes the skeleton and image files into the app's content
 * folder, and plays the scene by name. Tests call Play, optionally adding objects through more,
 * then drive frames with Until. Add, Sprite, Prefab and Options are public so that more can build
 * objects the same way.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using StandartBehaviors.Strongmen.Enemies.StaticEnemy;
using StandartBehaviors.Strongmen.Gui;
using StandartBehaviors.Strongmen.Player;
using StandartBehaviors.Strongmen.PowerUps;
using WelveVo.Tests.App;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// The runner level "pir5" as the editor saves it, written into the app's content and played:
    /// the runner (StandartBehaviors' player prefab over a spine skeleton) dropped above the ground, a coin on
    /// its path at x 300, a pirate (static enemy, its own skeleton) at x 900, and in the gui the
    /// coins counter and the level-end score screen, hidden until the level ends.
    /// </summary>
    internal static class GameLevel
    {
        public const string Name = "pir5";

        /// <summary>The blank 1x1 image the sprites show.</summary>
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

        /// <summary>The app started over the level, under another name if given, which it then plays; more, when given, adds to its main layer.</summary>
        public static RunningApp Play(Action<Layer, ResourceImage> more = null, string name = Name)
        {
            // The resources' ResourceFile and FilesName later decide where the content callback
            // writes each file.
            var resources = new ResourceFolder();
            var hero = new ResourceSkeletonAnimation("hero");
            var pirate = new ResourceSkeletonAnimation("pirate");
            var image = new ResourceImage("blank", 64, 64);
            resources.Resources.Add(hero);
            resources.Resources.Add(pirate);
            resources.Resources.Add(image);

            // The gui scene takes the level's name plus "_gui", so a renamed level renames it too.
            var scene = new GameScene {Name = name, Gui = new GuiScene {Name = name + "_gui"}};
            // The camera follows the runner within the level's bounds.
            scene.Camera.MinX = -1000;
            scene.Camera.MaxX = 10000;
            scene.Camera.MinY = -1000;
            scene.Camera.MaxY = 1000;
            var layer = scene.AddLayerSilent("main");
            var gui = scene.Gui.AddLayerSilent("hud");

            // The ground's top is at y -100.
            var ground = Add(layer, null, new SpriteItem(layer, "ground"), 0, 0);
            // Only the ground has a Fixture. The runner starts at y 300 above it, the pirate
            // stands at -100 and the coin floats at -60.
            ground.Components.Add(new Fixture
            {
                Name = "ground", Object = ground, ObjectCategory = ObjectCategory.Ground,
                PhysicsShapesDataContainer = new PhysicsShapesDataContainer {Shapes = new PhysicsShapeData[] {new PhysicsPolygon(new Vector(0, -200, 0), new Vector(20000, 100, 0))}}
            });

            var player = Prefab(layer, "hero", "StandartBehaviors.Strongmen.PlayerArcadeBehavior", new PlayerArcadeBehaviorSharedOptions(), 0, 300);
            var skeleton = Add(layer, player, new Skeleton {Name = "hero_skeleton", SkeletonResource = hero}, 0, 0);
            // The behaviour plays these names. Each one must be among the animations WriteSkeleton
            // writes for hero below, and all eleven are.
            skeleton.NativeDataModel = new PlayerArcadeBehaviorOptions
            {
                AnimationNameIdle = "idle", AnimationNameRun = "run", AnimationNameFlyUp = "fly_up", AnimationNameFlyDown = "fly_down",
                AnimationNameAttack = "attack", AnimationNameAttackAlternative = "attack2", AnimationNameAttackFly = "attack_fly",
                AnimationNameDamage = "damage", AnimationNameFlyDamage = "fly_damage", AnimationNameDefeat = "defeat",
                AnimationNameFlyAttackAltarnative = "fly_attack2"
            };
            // The edits through this reference change the internal options held by the prefab's
            // shared options object.
            var playerOptions = Options<PlayerArcadeBehaviorInternalOptions>(player);
            // The behaviour drives the skeleton child, not the prefab itself.
            playerOptions.AnimationsContatainerObject = skeleton;
            playerOptions.SensorReceiveDamageRadius = 50f;
            playerOptions.HarmRadius = 60f;

            var coin = Prefab(layer, "coin", "StandartBehaviors.Strongmen.PowerUps.CoinBehavior", new CoinBehaviorSharedOptions(), 300, -60);
            var look = Sprite(layer, coin, "look", image, 0, 0);
            look.NativeDataModel = new BasicPowerUpAnimationOptions {AnimationNameIdle = "idle", AnimationNameActivated = "activated", AnimationNameDeactivated = "deactivated"};
            // The sprite gets one scale animation for each name that its options list.
            Animate(look, "idle", "activated", "deactivated");
            Options<CoinBehaviorInternalOptions>(coin).AnimationsContatainerObject = look;

            var enemy = Prefab(layer, "pirate", "StandartBehaviors.Strongmen.StaticEnemyBehavior", new StaticEnemyBehaviorSharedOptions(), 900, -100);
            var enemySkeleton = Add(layer, enemy, new Skeleton {Name = "pirate_skeleton", SkeletonResource = pirate}, 0, 0);
            // All seven names here match the animations written for the pirate skeleton.
            enemySkeleton.NativeDataModel = new StaticEnemySkeletonOptions
            {
                AnimationNameIdle = "idle", AnimationReadyForBattle = "ready", AnimationTransitionToIdle = "to_idle",
                AnimationPrepareForBattle = "prepare", AnimationFire = "fire", AnimationNameAttack = "attack", AnimationNameDefeat = "defeat"
            };
            var enemyOptions = Options<StaticEnemyBehaviorInternalOptions>(enemy);
            enemyOptions.Skeleton = enemySkeleton;
            enemyOptions.RangedSensorRadius = 300;
            enemyOptions.MeleeSensorRadius = 150;
            enemyOptions.AttackRadius = 150;
            enemyOptions.DamageRecieverRadius = 60;

            // Gui prefabs go on the gui scene's "hud" layer, not the main layer.
            var coins = Prefab(gui, "coins", "StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior", new GuiCoinsBehaviorSharedOptions(), 100, 100);
            var coinsOptions = Options<GuiCoinsBehaviorInternalOptions>(coins);
            coinsOptions.Image = Sprite(gui, coins, "coin_icon", image, 0, 0);
            // The counter text sits 50 units right of the coins prefab.
            coinsOptions.Text = Add(gui, coins, new TextItem {Name = "coin_count"}, 50, 0);

            var score = Prefab(gui, "score", "StandartBehaviors.Strongmen.Gui.GuiScoreBehavior", new GuiScoreBehaviorSharedOptios(), 400, 300);
            score.Visible = false;
            var scoreOptions = Options<GuiScoreBehaviorInternalOptions>(score);
            // The three stars sit at x -100, 0 and 100 relative to the score prefab.
            scoreOptions.Star0 = Sprite(gui, score, "star0", image, -100, 0);
            scoreOptions.Star1 = Sprite(gui, score, "star1", image, 0, 0);
            scoreOptions.Star2 = Sprite(gui, score, "star2", image, 100, 0);
            scoreOptions.CoinText = Add(gui, score, new TextItem {Name = "score_coins"}, 0, -100);
            scoreOptions.Button1 = Sprite(gui, score, "next", image, 0, -200);
            scoreOptions.StarsAnimationTime = 0.2f;
            // Runs after the standard objects are placed and before the app is built, so its
            // objects join the same scene.
            more?.Invoke(layer, image);

            var app = new RunningApp(content =>
            {
                // The durations here become each animation's last key time.
                WriteSkeleton(content, hero, ("idle", 1f), ("run", 0.5f), ("fly_up", 0.5f), ("fly_down", 0.5f), ("attack", 0.3f), ("attack2", 0.3f),
                    ("attack_fly", 0.3f), ("damage", 0.3f), ("fly_damage", 0.3f), ("defeat", 1f), ("fly_attack2", 0.3f));
                WriteSkeleton(content, pirate, ("idle", 1f), ("ready", 0.5f), ("to_idle", 0.3f), ("prepare", 0.3f), ("fire", 0.3f), ("attack", 0.8f), ("defeat", 0.5f));
                // The image file sits directly in content, while each skeleton gets its own
                // folder.
                File.WriteAllBytes(Path.Combine(content, image.ResourceFile + ".png"), Png);
            }, resources, scene);
            // Plays by the name passed to Play, so a renamed level is still found.
            app.PlayScene(name);
            return app;
        }

        /// <summary>Frames run until done says so (at most 10 s of game time).</summary>
        public static void Until(RunningApp app, Func<bool> done)
        {
            // done is checked before each frame, for at most 600 frames. The assert after the loop
            // fails the test if done never came true, instead of looping forever.
            for (var frame = 0; frame < 600 && !done(); frame++)
            {
                app.Frame();
            }
            Assert.True(done());
        }

        /// <summary>A change made on the engine's update thread, as a scene's own scripts make it.</summary>
        public static async Task InUpdate(Action action)
        {
            // Returns only once the action has run on the update thread.
            await SceneManager.ExecuteInUpdateAsync(action);
        }

        /// <summary>Short scale animations by these names on the sprite.</summary>
        public static void Animate(SpriteItem look, params string[] names)
        {
            foreach (var name in names)
            {
                // Each animation scales from 1 at time 0 to 1.2 at 0.3 s, so it lasts 0.3 s.
                var animation = new ScaleAnimation {Name = name, Object = look};
                animation.Frames.Add(new ScaleAnimationFrame {Time = 0, Scale = new Vector(1, 1, 1)});
                animation.Frames.Add(new ScaleAnimationFrame {Time = 0.3f, Scale = new Vector(1.2f, 1.2f, 1)});
                look.Components.Add(animation);
            }
        }

        /// <summary>A skeleton JSON: its animations by name, each as long as its last key.</summary>
        public static void WriteSkeleton(string content, ResourceSkeletonAnimation resource, params (string Name, float Duration)[] animations)
        {
            // A single root bone rotates from 0 to 10 degrees over the duration. For example,
            // ("run", 0.5f) gives "run" with keys at time 0 and 0.5. InvariantCulture keeps the
            // dot, so 0.5 is never written "0,5".
            var json = "{\"skeleton\":{},\"bones\":[{\"name\":\"root\"}],\"animations\":{" + string.Join(",", animations.Select(a =>
                "\"" + a.Name + "\":{\"bones\":{\"root\":{\"rotate\":[{\"time\":0,\"angle\":0},{\"time\":" + a.Duration.ToString(CultureInfo.InvariantCulture) + ",\"angle\":10}]}}}")) + "}}";
            // The files go in a folder named by ResourceFile, as FilesName.json plus an empty
            // FilesName.atlas.
            Directory.CreateDirectory(Path.Combine(content, resource.ResourceFile));
            File.WriteAllText(Path.Combine(content, resource.ResourceFile, resource.FilesName + ".json"), json);
            File.WriteAllText(Path.Combine(content, resource.ResourceFile, resource.FilesName + ".atlas"), "");
        }

        public static T Add<T>(Layer layer, VisualObject parent, T obj, float x, float y) where T : VisualObject
        {
            // The position is relative to the parent when one is given.
            obj.Transform.Position = new Vector(x, y, 0);
            // A top-level object joins the layer's Objects and gets its Layer. A child joins only
            // its parent's Childs, and the layer argument goes unused.
            if (parent == null)
            {
                obj.Layer = layer;
                layer.Objects.Add(obj);
            }
            else
            {
                obj.Parent = parent;
                parent.Childs.Add(obj);
            }
            return obj;
        }

        public static SpriteItem Sprite(Layer layer, VisualObject parent, string name, ResourceImage image, float x, float y)
        {
            var sprite = Add(layer, parent, new SpriteItem(layer, name, new ObjectTransform()), x, y);
            // This string must match the name of the SpriteImage component added next.
            sprite.SpriteImage = "image";
            sprite.Components.Add(new SpriteImage {Name = "image", Image = image, Object = sprite});
            return sprite;
        }

        public static Prefab Prefab(Layer layer, string name, string behavior, BehaviorOptions options, float x, float y)
        {
            // A prefab is always added top-level, so a parent is never passed here.
            var prefab = Add(layer, null, new Prefab(layer, name), x, y);
            prefab.Behavior = behavior;
            prefab.BehaviorOptions = options;
            return prefab;
        }

        public static TInternal Options<TInternal>(BasicSceneObject obj) where TInternal : class
        {
            // The cast throws if the options carry no internal options. The as gives null if they
            // are of another type.
            return ((IPrefabBehaviorInternalOptionsContainer) obj.BehaviorOptions).InternalOptions as TInternal;
        }
    }
}
