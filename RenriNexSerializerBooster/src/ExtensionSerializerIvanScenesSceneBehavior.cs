/*
 * Maps Ivan.Scenes.SceneBehavior for the static serialization engine: a twelve-property header, a
 * member-wise clone, and a writer and reader that walk the same twelve members in one fixed order
 * starting with SceneScore. It carries the same members as the cut-scene serializer plus
 * SceneScore, but in a different sequence. Value members are copied directly: the flags, the
 * message string and the player position. The score, the NPC, tutorial and player behaviours, the
 * shared data and the Players array are passed to the engine's reference calls.
 */
using Ivan.Misc;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesSceneBehavior : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.SceneBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SceneScore", "Ivan.Scenes.SceneScore", typeof(Ivan.Scenes.SceneScore), null);
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
            e.AddProperty("Vasilisa", "Ivan.Npc.VasilisaBehavior", typeof(Ivan.Npc.VasilisaBehavior), null);
            e.AddProperty("Tutorial", "Ivan.Misc.TutorialBehavior", typeof(TutorialBehavior), null);
            e.AddProperty("GuiTutorial", "Ivan.Misc.TutorialBehavior", typeof(TutorialBehavior), null);
            e.AddProperty("OverrideIvanMessage", "System.String", typeof(string), null);
            e.AddProperty("CurrentPlayerPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Ivan", "Ivan.Players.IvanBehavior", typeof(Ivan.Players.IvanBehavior), null);
            e.AddProperty("Antagonist", "Ivan.Npc.AntagonistBehavior", typeof(Ivan.Npc.AntagonistBehavior), null);
            e.AddProperty("SharedData", "Ivan.SceneSharedData", typeof(Ivan.SceneSharedData), null);
            e.AddProperty("Players", "Ivan.IIvanPlayerBehavior[]", typeof(Ivan.IIvanPlayerBehavior[]), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.SceneBehavior();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.SceneBehavior;
            var t = target as Ivan.Scenes.SceneBehavior;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // Registering the pair first puts the target on record before any of the CloneRef
            // calls below clone the objects it points to.
            e.RegisterClone(source, target);
            // SceneScore is a reference member, so it is cloned through CloneRef rather than
            // assigned, unlike the value members that follow.
            t.SceneScore = e.CloneRef<Ivan.Scenes.SceneScore>(s.SceneScore);
            t.PlayersMovement = s.PlayersMovement;
            t.Vasilisa = e.CloneRef<Ivan.Npc.VasilisaBehavior>(s.Vasilisa);
            t.Tutorial = e.CloneRef<Ivan.Misc.TutorialBehavior>(s.Tutorial);
            t.GuiTutorial = e.CloneRef<Ivan.Misc.TutorialBehavior>(s.GuiTutorial);
            t.OverrideIvanMessage = s.OverrideIvanMessage;
            t.CurrentPlayerPosition = s.CurrentPlayerPosition;
            t.Ivan = e.CloneRef<Ivan.Players.IvanBehavior>(s.Ivan);
            t.Antagonist = e.CloneRef<Ivan.Npc.AntagonistBehavior>(s.Antagonist);
            t.SharedData = e.CloneRef<Ivan.SceneSharedData>(s.SharedData);
            t.Players = e.CloneRefArray<Ivan.IIvanPlayerBehavior>(s.Players);
            t.Loaded = s.Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Scenes.SceneBehavior)value;
            // SceneScore is the first field in the stream and Deserialize reads it first; every
            // later field depends on this order matching.
            e.WriteRef(v.SceneScore);
            e.Write(v.PlayersMovement);
            e.WriteRef(v.Vasilisa);
            e.WriteRef(v.Tutorial);
            e.WriteRef(v.GuiTutorial);
            e.Write(v.OverrideIvanMessage);
            e.Write(v.CurrentPlayerPosition);
            e.WriteRef(v.Ivan);
            e.WriteRef(v.Antagonist);
            e.WriteRef(v.SharedData);
            // The Players array is written with WriteRefArray and read back with ReadRefArray1,
            // the array pairing used in this serializer.
            e.WriteRefArray(v.Players);
            e.Write(v.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Scenes.SceneBehavior)value;
            v.SceneScore = e.ReadRef<Ivan.Scenes.SceneScore>();
            v.PlayersMovement = e.Read<bool>();
            v.Vasilisa = e.ReadRef<Ivan.Npc.VasilisaBehavior>();
            v.Tutorial = e.ReadRef<Ivan.Misc.TutorialBehavior>();
            v.GuiTutorial = e.ReadRef<Ivan.Misc.TutorialBehavior>();
            // The message string is read with ReadString, pairing with the plain Write of a
            // string.
            v.OverrideIvanMessage = e.ReadString();
            v.CurrentPlayerPosition = e.Read<RenriNex.Mathematics.Vector>();
            v.Ivan = e.ReadRef<Ivan.Players.IvanBehavior>();
            v.Antagonist = e.ReadRef<Ivan.Npc.AntagonistBehavior>();
            v.SharedData = e.ReadRef<Ivan.SceneSharedData>();
            v.Players = e.ReadRefArray1<Ivan.IIvanPlayerBehavior>();
            // Loaded is last on both sides, so a member appended after it has to be added to
            // Serialize, Deserialize and CloneMembers together.
            v.Loaded = e.Read<bool>();
        }
    }
}
