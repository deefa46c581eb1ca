/*
 * Connects ResourceScriptPart to the static serialization engine: it creates empty instances,
 * deep-copies them, and writes or reads six members. Unlike ResourceScript it has no NodesFilter,
 * SubResources or Expanded, so its stream entry is shorter. SerializeHeader, Serialize and
 * Deserialize share one member order, and that order must stay the same because Deserialize reads
 * values purely by position. CloneMembers registers the pair first. It then clones Action, Parent
 * and MetaData through CloneArgs and assigns the three strings directly.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem;
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceScriptPart : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.ResourceScriptPart();
        }

        /// <summary>
        /// No entry here passes a default-value factory; every fourth argument is null.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Action", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
        }

        /// <summary>
        /// Null maps to null. A value that is not a ResourceScriptPart maps to a new, empty
        /// ResourceScriptPart, since CloneMembers then copies nothing.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            RenriNex.Objects.Models.Resources.ResourceScriptPart clone = new RenriNex.Objects.Models.Resources.ResourceScriptPart();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Resources.ResourceScriptPart s = source as RenriNex.Objects.Models.Resources.ResourceScriptPart;
            RenriNex.Objects.Models.Resources.ResourceScriptPart t = target as RenriNex.Objects.Models.Resources.ResourceScriptPart;
            if (s == null) { return; }
            if (t == null) { return; }
            // Registered before the CloneRef calls for Action, Parent and MetaData, so it precedes
            // any nested cloning done for them.
            e.RegisterClone(source, t);
            t.Action = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Action);
            t.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(s.Parent);
            t.ResourceFile = s.ResourceFile;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws when value is another type, and a null value fails at the first
            // member access.
            RenriNex.Objects.Models.Resources.ResourceScriptPart s = (RenriNex.Objects.Models.Resources.ResourceScriptPart)value;
            e.WriteRef<RenriNex.Objects.Models.Events.Event>((RenriNex.Objects.Models.Events.Event)s.Action);
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>((RenriNex.Objects.Models.Resources.ResourceContainer)s.Parent);
            e.Write(s.ResourceFile);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>((RenriNex.Objects.Models.ObjectsMetaData)s.MetaData);
            e.Write(s.Id);
            e.Write(s.Name);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Reordering these reads without the same change in Serialize would misplace values;
            // for example, swapping the first two string reads would load the ResourceFile text
            // into Id.
            RenriNex.Objects.Models.Resources.ResourceScriptPart s = (RenriNex.Objects.Models.Resources.ResourceScriptPart)value;
            s.Action = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
            s.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
            s.ResourceFile = e.ReadString();
            s.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            s.Id = e.ReadString();
            s.Name = e.ReadString();
        }
    }
}
