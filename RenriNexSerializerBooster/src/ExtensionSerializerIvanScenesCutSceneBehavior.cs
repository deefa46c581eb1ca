/*
 * Gives the static serialization engine a member map for Ivan.Scenes.CutSceneBehavior: the header
 * declares eleven properties, and CloneMembers, Serialize and Deserialize each visit those eleven
 * in the same order. The position vector, the message string and the two flags are copied or
 * written by value. The tutorial, player, antagonist, Vasilisa and shared-data objects and the
 * Players array go through the engine's reference calls instead. Deserialize consumes fields in
 * the sequence Serialize produced them, so adding, dropping or reordering a member has to be done
 * in both methods at once.
 */
using Ivan.Misc;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesCutSceneBehavior : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.CutSceneBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("CurrentPlayerPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Tutorial", "Ivan.Misc.TutorialBehavior", typeof(TutorialBehavior), null);
            e.AddProperty("GuiTutorial", "Ivan.Misc.TutorialBehavior", typeof(TutorialBehavior), null);
            e.AddProperty("OverrideIvanMessage", "System.String", typeof(string), null);
            e.AddProperty("Ivan", "Ivan.Players.IvanBehavior", typeof(Ivan.Players.IvanBehavior), null);
            e.AddProperty("Antagonist", "Ivan.Npc.AntagonistBehavior", typeof(Ivan.Npc.AntagonistBehavior), null);
            e.AddProperty("SharedData", "Ivan.SceneSharedData", typeof(Ivan.SceneSharedData), null);
            e.AddProperty("Players", "Ivan.IIvanPlayerBehavior[]", typeof(Ivan.IIvanPlayerBehavior[]), null);
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
            e.AddProperty("Vasilisa", "Ivan.Npc.VasilisaBehavior", typeof(Ivan.Npc.VasilisaBehavior), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.CutSceneBehavior();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.CutSceneBehavior;
            var t = target as Ivan.Scenes.CutSceneBehavior;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // Registration happens before the CloneRef calls below, so the new target is already
            // recorded when its referenced objects are cloned.
            e.RegisterClone(source, target);
            t.CurrentPlayerPosition = s.CurrentPlayerPosition;
            t.Tutorial = e.CloneRef<Ivan.Misc.TutorialBehavior>(s.Tutorial);
            t.GuiTutorial = e.CloneRef<Ivan.Misc.TutorialBehavior>(s.GuiTutorial);
            t.OverrideIvanMessage = s.OverrideIvanMessage;
            t.Ivan = e.CloneRef<Ivan.Players.IvanBehavior>(s.Ivan);
            t.Antagonist = e.CloneRef<Ivan.Npc.AntagonistBehavior>(s.Antagonist);
            t.SharedData = e.CloneRef<Ivan.SceneSharedData>(s.SharedData);
            // Players is an array of the IIvanPlayerBehavior interface; CloneRefArray handles its
            // elements as references instead of the array being assigned straight across.
            t.Players = e.CloneRefArray<Ivan.IIvanPlayerBehavior>(s.Players);
            t.PlayersMovement = s.PlayersMovement;
            t.Vasilisa = e.CloneRef<Ivan.Npc.VasilisaBehavior>(s.Vasilisa);
            t.Loaded = s.Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Scenes.CutSceneBehavior)value;
            e.Write(v.CurrentPlayerPosition);
            e.WriteRef(v.Tutorial);
            e.WriteRef(v.GuiTutorial);
            // The string is written with the plain Write overload but read back with ReadString,
            // not Read<T>.
            e.Write(v.OverrideIvanMessage);
            e.WriteRef(v.Ivan);
            e.WriteRef(v.Antagonist);
            e.WriteRef(v.SharedData);
            // WriteRefArray here is matched by ReadRefArray1 in Deserialize, and the two must stay
            // paired.
            e.WriteRefArray(v.Players);
            e.Write(v.PlayersMovement);
            e.WriteRef(v.Vasilisa);
            e.Write(v.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Scenes.CutSceneBehavior)value;
            // The vector is read as a value with Read<T>, matching the plain Write used for it.
            v.CurrentPlayerPosition = e.Read<RenriNex.Mathematics.Vector>();
            v.Tutorial = e.ReadRef<Ivan.Misc.TutorialBehavior>();
            v.GuiTutorial = e.ReadRef<Ivan.Misc.TutorialBehavior>();
            v.OverrideIvanMessage = e.ReadString();
            v.Ivan = e.ReadRef<Ivan.Players.IvanBehavior>();
            v.Antagonist = e.ReadRef<Ivan.Npc.AntagonistBehavior>();
            v.SharedData = e.ReadRef<Ivan.SceneSharedData>();
            // Every read before this one must match the writer exactly, or the Players array will
            // not be read from the position where it was written.
            v.Players = e.ReadRefArray1<Ivan.IIvanPlayerBehavior>();
            v.PlayersMovement = e.Read<bool>();
            v.Vasilisa = e.ReadRef<Ivan.Npc.VasilisaBehavior>();
            v.Loaded = e.Read<bool>();
        }
    }
}
