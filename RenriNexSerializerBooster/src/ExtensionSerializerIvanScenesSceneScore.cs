/*
 * Handles Ivan.Scenes.SceneScore for the static serialization engine as three plain values: Stars
 * and Score as ints and Time as a float. They are declared in the header and cloned, written and
 * read in that order. No member is a reference, so cloning copies the numbers directly, and the
 * only other step is recording the source-to-copy pair in the CloneArgs.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesSceneScore : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.SceneScore();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Stars", "System.Int32", typeof(int), null);
            e.AddProperty("Score", "System.Int32", typeof(int), null);
            e.AddProperty("Time", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.SceneScore();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.SceneScore;
            var t = target as Ivan.Scenes.SceneScore;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            e.RegisterClone(source, target);
            t.Stars = s.Stars;
            t.Score = s.Score;
            t.Time = s.Time;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Scenes.SceneScore)value;
            // Written in the order Stars, Score, Time; Deserialize reads two ints and then a float
            // in the same order.
            e.Write(v.Stars);
            e.Write(v.Score);
            e.Write(v.Time);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Scenes.SceneScore)value;
            v.Stars = e.Read<int>();
            v.Score = e.Read<int>();
            v.Time = e.Read<float>();
        }
    }
}
