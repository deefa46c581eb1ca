/*
 * Lets the static serialization engine create, copy and stream QuestsEventsTargetsAttribute
 * objects, which expose no members to it. The header declares no properties, and Serialize and
 * Deserialize do nothing, so the object takes up no data in the stream. Clone only builds a new
 * instance and, through CloneMembers, records the source-to-copy pair in the CloneArgs.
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
  public class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestSystemQuestsEventsTargetsAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
    public object Instanciate() {
      return new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute();
    }

    public void SerializeHeader(SerializeHeaderArgs e) {
    }

    public object Clone(object value, CloneArgs e) {
      if (value == null) { return null; }
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute clone = new RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute();
      CloneMembers(value, clone, e);
      return clone;
    }

    /// <summary>
    /// Both casts must succeed before the pair is registered; a source or target of another type
    /// leaves e untouched.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e) {
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute s = source as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute;
      RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute t = target as RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem.QuestsEventsTargetsAttribute;
      if (s == null) { return; }
      if (t == null) { return; }
      e.RegisterClone(source, t);
    }

    public void Serialize(object value, SerializeWriter e) {
    }

    /// <summary>
    /// Left empty to match Serialize, which writes nothing for this type.
    /// </summary>
    public void Deserialize(object value, SerializeReader e) {
    }
  }
}
