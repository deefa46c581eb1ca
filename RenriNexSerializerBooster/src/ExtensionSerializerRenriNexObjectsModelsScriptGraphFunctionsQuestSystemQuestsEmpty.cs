/*
 * Hooks QuestsEmpty into the static serialization engine as a type with no members to declare,
 * write, read or copy. SerializeHeader, Serialize and Deserialize are empty, so an instance adds
 * nothing to the stream. Cloning amounts to creating a new QuestsEmpty and registering it against
 * its source.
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
  public class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestSystemQuestsEmpty : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
    public object Instanciate() {
      return new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty();
    }

    public void SerializeHeader(SerializeHeaderArgs e) {
    }

    /// <summary>
    /// Null gives null. Any other value gives a fresh QuestsEmpty, which is registered with e only
    /// when the value really is a QuestsEmpty.
    /// </summary>
    public object Clone(object value, CloneArgs e) {
      if (value == null) { return null; }
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty clone = new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty();
      CloneMembers(value, clone, e);
      return clone;
    }

    public void CloneMembers(object source, object target, CloneArgs e) {
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty s = source as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty;
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty t = target as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEmpty;
      if (s == null) { return; }
      if (t == null) { return; }
      e.RegisterClone(source, t);
    }

    /// <summary>
    /// Writes nothing, so Deserialize must read nothing to keep the stream aligned; adding data
    /// here needs a matching read there.
    /// </summary>
    public void Serialize(object value, SerializeWriter e) {
    }

    public void Deserialize(object value, SerializeReader e) {
    }
  }
}
