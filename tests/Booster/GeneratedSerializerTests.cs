/*
 * Checks that StaticSerializer saves, loads and clones engine types through the generated
 * serializers in SerializerBooster, and that nothing is lost on the round trip. WithSerializers
 * swaps PlatformFacade's booster and marshaller for a single body and then restores them, which is
 * why the class shares the PlatformFacade collection. RecordingBooster wraps every generated
 * serializer in a Recorder that notes the runtime type of each value saved or loaded. It also
 * notes each type for which it hands out a cloner. Together these let the tests assert that the
 * behaviour options, their internal options and the spline each took the generated path.
 */
extern alias app;

using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Platform;
using RenriNex.SerializerBooster;
using StandartBehaviors.Strongmen.Player;
using Xunit;

namespace WelveVo.Tests.Booster
{
    [Collection("PlatformFacade")]
    public class GeneratedSerializerTests
    {
        /// <summary>
        /// Runs the body with the serializer registry given and the app's marshaller (structs such as
        /// colours and vectors are written as their bytes through it), then puts back the previous ones.
        /// </summary>
        internal static void WithSerializers(ISerializerBooster booster, Action body)
        {
            // Both globals are captured before any change, so the finally block restores them even
            // when the body throws a failed assertion.
            var previous = PlatformFacade.SerializerBooster;
            var previousMarshall = PlatformFacade.Marshall;
            PlatformFacade.SerializerBooster = booster;
            PlatformFacade.Marshall = new app::WelveVo.Marshall();
            try
            {
                body();
            }
            finally
            {
                PlatformFacade.SerializerBooster = previous;
                PlatformFacade.Marshall = previousMarshall;
            }
        }

        // The registry the engine consults, over RenriNexSerializerBooster's generated SerializerBooster; it notes which types
        // the generated code saved, loaded and cloned. A type missing from it would be written as null and
        // cloned through the reflection fallback.
        class RecordingBooster : ISerializerBooster
        {
            public readonly SerializerBooster Generated = new SerializerBooster();
            public readonly List<Type> Saved = new List<Type>(), Loaded = new List<Type>(), Cloned = new List<Type>();
            readonly Dictionary<Type, IExtensionSerializer> _serializers = new Dictionary<Type, IExtensionSerializer>();

            public RecordingBooster()
            {
                // The wrapped map is built once here, and GetSerializers returns this same map, so
                // anything enumerating the registry sees Recorders rather than the generated
                // serializers.
                foreach (var pair in Generated.GetSerializers())
                    _serializers.Add(pair.Key, new Recorder(this, pair.Value));
            }

            /// <summary>
            /// The null check comes first because Dictionary.TryGetValue throws on a null key; an
            /// unlisted type yields null.
            /// </summary>
            public IExtensionSerializer GetSerializer(Type type) =>
                type != null && _serializers.TryGetValue(type, out var serializer) ? serializer : null;
            /// <summary>
            /// Instantiators pass straight through and are not recorded.
            /// </summary>
            public IExtensionInstanciator GetInstanciator(Type type) => Generated.GetInstanciator(type);
            public IExtensionCloner GetCloner(Type type)
            {
                // Only a non-null cloner is recorded, so Cloned lists just the types the generated
                // code actually clones.
                var cloner = Generated.GetCloner(type);
                if (cloner != null)
                    Cloned.Add(type);
                return cloner;
            }
            public Dictionary<Type, IExtensionSerializer> GetSerializers() => _serializers;
        }

        /// <summary>
        /// Forwards every member to the generated serializer. Only Serialize and Deserialize record
        /// anything, and they record the value's runtime type rather than the registered one.
        /// </summary>
        class Recorder : IExtensionSerializer
        {
            readonly RecordingBooster _booster;
            readonly IExtensionSerializer _generated;
            public Recorder(RecordingBooster booster, IExtensionSerializer generated) { _booster = booster; _generated = generated; }
            public object Instanciate() => _generated.Instanciate();
            public object Clone(object value, CloneArgs e) => _generated.Clone(value, e);
            public void CloneMembers(object source, object target, CloneArgs e) => _generated.CloneMembers(source, target, e);
            public void SerializeHeader(SerializeHeaderArgs e) => _generated.SerializeHeader(e);
            public void Serialize(object value, SerializeWriter e) { _booster.Saved.Add(value.GetType()); _generated.Serialize(value, e); }
            public void Deserialize(object value, SerializeReader e) { _booster.Loaded.Add(value.GetType()); _generated.Deserialize(value, e); }
        }

        /// <summary>
        /// Sets distinct values on the options, the nested internal options and a three-point
        /// closed spline with a negative Y, so any field dropped or shared by the round trip shows
        /// up in AssertSame. GravityUp is left unset.
        /// </summary>
        static PlayerArcadeBehaviorSharedOptions MakeOptions()
        {
            var path = new Spline { Name = "ProgressPath", Width = 12.5f, Closed = true };
            path.Points.Add(new Vector(0, 0));
            path.Points.Add(new Vector(100, 40));
            path.Points.Add(new Vector(250, -20));
            var options = new PlayerArcadeBehaviorSharedOptions
            {
                ProgressPath = path,
                ReverseDirection = true,
                Immortal = false,
                PathThroughObstacles = true,
                InternalOptions = new PlayerArcadeBehaviorInternalOptions
                {
                    PlayerSkeletonVariableName = "hero",
                    DefeatGuiScriptName = "defeat_gui",
                    LandingDistance = 42f,
                    GravityDown = -55f,
                },
            };
            return options;
        }

        /// <summary>
        /// The NotSame checks on the object, its internal options and its path require deep copies
        /// rather than shared references, and the same check serves both load and clone.
        /// </summary>
        static void AssertSame(PlayerArcadeBehaviorSharedOptions expected, PlayerArcadeBehaviorSharedOptions actual)
        {
            Assert.NotSame(expected, actual);
            Assert.True(actual.ReverseDirection);
            Assert.False(actual.Immortal);
            Assert.True(actual.PathThroughObstacles);

            Assert.NotSame(expected.InternalOptions, actual.InternalOptions);
            Assert.Equal("hero", actual.InternalOptions.PlayerSkeletonVariableName);
            Assert.Equal("defeat_gui", actual.InternalOptions.DefeatGuiScriptName);
            Assert.Equal(42f, actual.InternalOptions.LandingDistance);
            Assert.Equal(-55f, actual.InternalOptions.GravityDown);
            // GravityUp was never set in MakeOptions, so this checks that the value the object
            // holds unset, 30, survives as well.
            Assert.Equal(30f, actual.InternalOptions.GravityUp);

            var path = actual.ProgressPath;
            Assert.NotNull(path);
            Assert.NotSame(expected.ProgressPath, path);
            Assert.Equal("ProgressPath", path.Name);
            Assert.Equal(12.5f, path.Width);
            Assert.True(path.Closed);
            // Projecting the points to X and Y makes the check order-sensitive: X must read 0,
            // 100, 250 and Y must read 0, 40, -20, in the order they were added.
            Assert.Equal(new[] { 0f, 100f, 250f }, path.Points.ConvertAll(p => p.X));
            Assert.Equal(new[] { 0f, 40f, -20f }, path.Points.ConvertAll(p => p.Y));
        }

        [Fact]
        public void BehaviourOptionsAndSceneObjectSaveLoadAndCloneThroughGeneratedCode()
        {
            var booster = new RecordingBooster();
            WithSerializers(booster, () =>
            {
                // The generated classes are what the registry holds for these types.
                Assert.IsType<ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehaviorSharedOptions>(
                    booster.Generated.GetSerializer(typeof(PlayerArcadeBehaviorSharedOptions)));
                Assert.IsType<ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehaviorInternalOptions>(
                    booster.Generated.GetSerializer(typeof(PlayerArcadeBehaviorInternalOptions)));
                Assert.IsType<ExtensionSerializerRenriNexObjectsModelsEntitiesSpline>(booster.Generated.GetSerializer(typeof(Spline)));

                var options = MakeOptions();

                // The stream is rewound to position 0 before Deserialize reads it.
                var stream = StaticSerializer.Serialize(options);
                stream.Position = 0;
                var loaded = (PlayerArcadeBehaviorSharedOptions)StaticSerializer.Deserialize(stream);
                AssertSame(options, loaded);
                // Each of the three types must have passed through its Recorder both ways; a type
                // handled some other way would be missing from Saved or Loaded.
                foreach (var type in new[] { typeof(PlayerArcadeBehaviorSharedOptions), typeof(PlayerArcadeBehaviorInternalOptions), typeof(Spline) })
                {
                    Assert.Contains(type, booster.Saved);
                    Assert.Contains(type, booster.Loaded);
                }

                // Cloning goes through GetCloner rather than through the Recorder, so it is
                // checked against the Cloned list instead.
                var clone = (PlayerArcadeBehaviorSharedOptions)StaticSerializer.Clone(options);
                AssertSame(options, clone);
                Assert.Contains(typeof(PlayerArcadeBehaviorSharedOptions), booster.Cloned);
                Assert.Contains(typeof(PlayerArcadeBehaviorInternalOptions), booster.Cloned);
                Assert.Contains(typeof(Spline), booster.Cloned);
            });
        }

        /// <summary>
        /// A plain SerializerBooster is enough here because only values are checked: Width 400 and
        /// Height 300 must come back unchanged after both the stream round trip and a clone.
        /// </summary>
        [Fact]
        public void AControlsSizeSurvivesSaveLoadAndCloneAsItsCorners()
        {
            WithSerializers(new SerializerBooster(), () =>
            {
                var button = new UIButton { Name = "play", Width = 400, Height = 300 };

                var stream = StaticSerializer.Serialize(button);
                stream.Position = 0;
                var loaded = (UIButton)StaticSerializer.Deserialize(stream);
                var clone = (UIButton)StaticSerializer.Clone(button);

                Assert.Equal(new[] { 400f, 300f }, new[] { loaded.Width, loaded.Height });
                Assert.Equal(new[] { 400f, 300f }, new[] { clone.Width, clone.Height });
            });
        }
    }
}
