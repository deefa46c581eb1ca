/*
 * Defines how the static serialization engine handles QuestsFacade. Instances are created empty
 * and cloned as new empty instances. They are neither written to nor read from the stream, since
 * the header lists no properties and both Serialize and Deserialize are empty.
 */
using System.Collections.Immutable;
using System.Linq.Expressions;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem;

namespace RenriNex.SerializerBooster {
  public class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestSystemQuestsFacade : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
    public object Instanciate() {
      return new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade();
    }

    public void SerializeHeader(SerializeHeaderArgs e) {
    }

    /// <summary>
    /// A null value returns null without touching e. Otherwise a new QuestsFacade is returned, and
    /// CloneMembers records the pair only if value is a QuestsFacade.
    /// </summary>
    public object Clone(object value, CloneArgs e) {
      if (value == null) { return null; }
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade clone = new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade();
      CloneMembers(value, clone, e);
      return clone;
    }

    public void CloneMembers(object source, object target, CloneArgs e) {
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade s = source as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade;
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade t = target as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsFacade;
      if (s == null) { return; }
      if (t == null) { return; }
      e.RegisterClone(source, t);
    }

    /// <summary>
    /// Writes nothing; adding data here requires a matching read in Deserialize and an entry in
    /// SerializeHeader.
    /// </summary>
    public void Serialize(object value, SerializeWriter e) {
    }

    public void Deserialize(object value, SerializeReader e) {
    }
  }
}
