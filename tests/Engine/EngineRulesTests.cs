/*
 * Each test builds a small input, makes one engine call and checks the result. The header test
 * swaps the static PlatformFacade.SerializerBooster for a wrapping booster while writing, then
 * puts the current booster back before reading, so the data's stored header differs from the
 * reader's. xUnit runs the tests of one collection one after another, so the "PlatformFacade"
 * collection keeps that swap away from other tests that use the same static.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.GameTime;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using WelveVo.Tests.Booster;
using Xunit;

namespace WelveVo.Tests.Engine
{
    /// <summary>
    /// The rules the engine jobs rest on: geometry, colour packing, the v13 reader's tolerance of a
    /// changed header, url mapping, the game timer's schedule and the scripts' natural sort.
    /// </summary>
    [Collection("PlatformFacade")]
    public class EngineRulesTests
    {
        [Fact]
        public void BoundsGrowToHoldPointsAndBoxes()
        {
            // A fresh Bounds reports invalid until the first Test call gives it a point or a box.
            var bounds = new Bounds();
            Assert.False(bounds.IsValid());

            bounds.Test(new Vector(2, -1, 0));
            bounds.Test(new Vector(-4, 3, 0));
            // The asserts show this box runs from 10 to 12 on both axes. So x ends at min -4
            // (second point) and max 12, and y at min -1 (first point) and max 12.
            bounds.Test(new Bounds(10, 10, 2, 2));

            Assert.Equal(-4, bounds.Min.x);
            Assert.Equal(-1, bounds.Min.y);
            Assert.Equal(12, bounds.Max.x);
            Assert.Equal(12, bounds.Max.y);
            Assert.True(bounds.ContainsXY(new Vector(0, 0, 0)));
            // x 13 lies past Max.x 12, so the XY check fails even though y 0 is inside.
            Assert.False(bounds.ContainsXY(new Vector(13, 0, 0)));
        }

        [Fact]
        public void MatrixInverseUndoesTheTransformAndTurnsBounds()
        {
            var m = Matrix.CreateScaling(2, 3) * Matrix.CreateRotationZ((float)Math.PI / 2) * Matrix.CreateTranslate(5, -7);
            var p = new Vector(1, 2, 0);

            var moved = Matrix.Transform(p, m);
            // Applying the inverse of the combined matrix must bring (1, 2) back. The asserts
            // allow three decimal places because a float quarter turn is not exact.
            var back = Matrix.Transform(moved, m.Inverse());
            // A quarter turn of a 4 by 2 box swaps its sides, giving height 4 and width 2.
            var turned = Matrix.CreateRotationZ((float)Math.PI / 2).TransformBounds(new Bounds(0, 0, 4, 2));

            Assert.Equal(1, back.x, 3);
            Assert.Equal(2, back.y, 3);
            Assert.Equal(4, turned.GetHeight(), 3);
            Assert.Equal(2, turned.GetWidth(), 3);
        }

        [Fact]
        public void ColorPacksItsChannelsLowByteFirst()
        {
            var color = new Color("#FF800040");

            // The string's bytes FF, 80, 00, 40 land lowest first: FF in the low byte and 40 in
            // the high byte.
            Assert.Equal(0x400080FFu, color.Value);
            Assert.Equal(color.Value, new Color(color.Value).Value);
            // The four-argument constructor takes the channels in the same order as the hex
            // string.
            Assert.Equal(new Color(255, 128, 0, 64).Value, color.Value);
        }

        /// <summary>
        /// Variable as an older build wrote it: one more stored member after its own.
        /// </summary>
        private class OlderVariableSerializer : IExtensionSerializer, IExtensionInstanciator
        {
            /// <summary>
            /// The real Variable serializer. Every call not changed here goes to it.
            /// </summary>
            private readonly IExtensionSerializer _current;

            public OlderVariableSerializer(IExtensionSerializer current) { _current = current; }

            public void SerializeHeader(SerializeHeaderArgs e)
            {
                _current.SerializeHeader(e);
                // Appends a property that the current Variable header lacks.
                e.AddProperty("Comment", "System.String", typeof(string));
            }

            public void Serialize(object value, SerializeWriter e)
            {
                _current.Serialize(value, e);
                // Each stored Variable gets one extra value after its real members, matching the
                // extra header property.
                e.Write("a member this build has dropped");
            }

            /// <summary>
            /// Reading is left to the current serializer. Only the written form differs.
            /// </summary>
            public void Deserialize(object value, SerializeReader e) => _current.Deserialize(value, e);
            public object Clone(object value, CloneArgs e) => _current.Clone(value, e);
            public void CloneMembers(object source, object target, CloneArgs e) => _current.CloneMembers(source, target, e);
            /// <summary>
            /// This cast assumes the current serializer also implements IExtensionInstanciator.
            /// </summary>
            public object Instanciate() => ((IExtensionInstanciator)_current).Instanciate();
        }

        private class OlderBooster : ISerializerBooster
        {
            private readonly ISerializerBooster _current;
            private readonly OlderVariableSerializer _variable;

            public OlderBooster(ISerializerBooster current)
            {
                _current = current;
                _variable = new OlderVariableSerializer(current.GetSerializer(typeof(Variable)));
            }

            /// <summary>
            /// Only Variable is swapped. Every other type resolves through the current booster.
            /// </summary>
            public IExtensionSerializer GetSerializer(Type type) => type == typeof(Variable) ? _variable : _current.GetSerializer(type);
            public IExtensionInstanciator GetInstanciator(Type type) => _current.GetInstanciator(type);
            public IExtensionCloner GetCloner(Type type) => _current.GetCloner(type);

            public Dictionary<Type, IExtensionSerializer> GetSerializers()
            {
                // Copies the current map before overriding Variable, so the current booster's own
                // dictionary is left unchanged.
                var serializers = new Dictionary<Type, IExtensionSerializer>(_current.GetSerializers());
                serializers[typeof(Variable)] = _variable;
                return serializers;
            }
        }

        [Fact]
        public void ReaderReadsDataWrittenUnderAChangedHeader()
        {
            // The serializer booster and marshall that the app's start puts in.
            var current = new RenriNex.SerializerBooster.SerializerBooster();
            GeneratedSerializerTests.WithSerializers(current, () =>
            {
                var types = new MemoryStream();
                var data = new MemoryStream();
                // The writer picks up the older Variable serializer through the static booster.
                PlatformFacade.SerializerBooster = new OlderBooster(current);
                var writer = new SerializePartialArgs();
                // Types and data go to separate streams. The reader later takes the types first,
                // then the data.
                writer.SerializeTypes(new BinaryWriter(types));
                writer.Serialize(new Variables { Items = { new Variable { Name = "coins", Value = 7 }, new Variable { Name = "lives", Value = 3 } } }, null, null, new BinaryWriter(data));
                // Restored before reading, so the reader's Variable has no "Comment" member.
                PlatformFacade.SerializerBooster = current;

                var reader = new DeserializePartialArgs();
                // Both streams must be rewound, or the reader would start at their ends.
                types.Position = 0;
                data.Position = 0;
                reader.DeserializeTypes(new BinaryReader(types));
                var loaded = (Variables)reader.Deserialize(new BinaryReader(data), false);

                // The stored header differs from the current one, so the reader flags that the
                // data needs updating. It still reads the values, skipping the extra member.
                Assert.True(reader.NeedUpdate);
                Assert.Equal("coins", loaded.Items[0].Name);
                Assert.Equal(7, loaded.Items[0].Value);
                Assert.Equal("lives", loaded.Items[1].Name);
                Assert.Equal(3, loaded.Items[1].Value);
            });
        }

        [Fact]
        public void UrlsMapToTheirResourcesAndBack()
        {
            var folder = new ResourceFolder { Name = "sounds" };
            var sound = new ResourceSoundEffect { Name = "jump.wav", Parent = folder };
            folder.Resources.Add(sound);
            var converter = new BranoniaStringConverter();

            // Resources must be mapped before either direction of the conversion can find them.
            converter.MapResources(new List<Resource> { folder }, false);
            var url = converter.ToBranoniaUrl(sound);

            // The URL is the schema followed by the folder path, joined with the platform's path
            // separator.
            Assert.Equal(BranoniaStringConverter.ResourceSchema + Path.Combine("sounds", "jump.wav"), url);
            // Going back from the URL yields the very same resource instance, not a copy.
            Assert.Same(sound, converter.ToObject(url));
        }

        [Fact]
        public void ATimerActionsFollowUpCountsFromTheTimeTheActionRan()
        {
            var timer = new GameTimer();
            var now = 0.0;
            // -1 marks a follow-up that never ran.
            var followUp = -1.0;
            // At 1 s an action schedules a follow-up 1 s later.
            timer.AddTimeAction(TimeSpan.FromSeconds(1), (late, _) =>
                timer.AddDeltaAction(TimeSpan.FromSeconds(1), (late2, __) => followUp = now, 0, null), 0, null);
            timer.Start();

            // Eight steps of 0.5 s give 4 s. The action runs at 1 s (step 2), and its follow-up
            // runs 1 s later at 2 s (step 4). If the follow-up counted from the timer's start, it
            // would record 1.0 instead.
            for (var step = 0; step < 8; step++)
            {
                // now is advanced before Update, so a callback sees the time that includes this
                // step.
                now += 0.5;
                timer.Update(0.5f);
            }

            Assert.Equal(2.0, followUp);
        }

        [Fact]
        public void NaturalSortPutsAStringBeforeTheLongerOnesThatExtendIt()
        {
            var names = new List<object> { "file10", "a1b", "file", "file2", "a1" };

            var sorted = new RenriNex.Objects.Models.ScriptGraphFunctions.Array().NaturalSort(names);

            // "a1" comes before "a1b" and "file" before both "file2" and "file10". Digit runs
            // compare by value, so 2 precedes 10.
            Assert.Equal(new object[] { "a1", "a1b", "file", "file2", "file10" }, sorted);
        }
    }
}
