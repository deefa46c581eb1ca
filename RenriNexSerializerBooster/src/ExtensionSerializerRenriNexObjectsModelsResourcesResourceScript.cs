/*
 * Connects ResourceScript to the static serialization engine in three ways: it creates an empty
 * instance, it deep-copies one, and it writes or reads its nine members. SerializeHeader,
 * Serialize and Deserialize list the members in one order. Deserialize reads each value in turn
 * without names, so adding or moving a member in only one of them shifts every later value. Clone
 * hands off to CloneMembers, which registers the source-to-copy pair with the CloneArgs and then
 * copies the members. Reference-typed members go through CloneArgs helpers, while the strings, the
 * flag and NodesFilter are assigned directly.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceScript : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize fills an existing instance through its value argument rather than creating
        /// one, so an empty instance like this is what it expects to receive.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.ResourceScript();
        }

        /// <summary>
        /// Only SubResources is given a factory, one that returns an empty List&lt;Resource&gt;;
        /// every other entry passes null as the fourth argument.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Action", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("NodesFilter", "RenriNex.Objects.Models.Resources.NodesFilter", typeof(RenriNex.Objects.Models.Resources.NodesFilter), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("SubResources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>), new System.Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>()));
            e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
        }

        /// <summary>
        /// A null value yields null. A value of any other type still yields a fresh, default
        /// ResourceScript, because CloneMembers returns before copying anything when its cast
        /// fails.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            RenriNex.Objects.Models.Resources.ResourceScript clone = new RenriNex.Objects.Models.Resources.ResourceScript();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Resources.ResourceScript s = source as RenriNex.Objects.Models.Resources.ResourceScript;
            RenriNex.Objects.Models.Resources.ResourceScript t = target as RenriNex.Objects.Models.Resources.ResourceScript;
            if (s == null) { return; }
            if (t == null) { return; }
            // Registration comes before every CloneRef and CloneRefList call below, so the pair
            // for this source is already recorded in e when Action, Parent, MetaData and
            // SubResources are cloned.
            e.RegisterClone(source, t);
            t.Action = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Action);
            // NodesFilter, ResourceFile, Id, Name and Expanded are assigned directly; .NET strings
            // are immutable, so sharing them lets no change on one object reach the other.
            t.NodesFilter = s.NodesFilter;
            t.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(s.Parent);
            t.ResourceFile = s.ResourceFile;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            t.SubResources = e.CloneRefList<RenriNex.Objects.Models.Resources.Resource>(s.SubResources);
            t.Expanded = s.Expanded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws if value is not a ResourceScript, whereas CloneMembers skips
            // a mismatched type without error.
            RenriNex.Objects.Models.Resources.ResourceScript s = (RenriNex.Objects.Models.Resources.ResourceScript)value;
            e.WriteRef<RenriNex.Objects.Models.Events.Event>((RenriNex.Objects.Models.Events.Event)s.Action);
            // NodesFilter is stored as its int conversion, and Deserialize casts that int back, so
            // the stored number for each NodesFilter value must stay stable for old data to load.
            e.Write((int)s.NodesFilter);
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>((RenriNex.Objects.Models.Resources.ResourceContainer)s.Parent);
            e.Write(s.ResourceFile);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>((RenriNex.Objects.Models.ObjectsMetaData)s.MetaData);
            e.Write(s.Id);
            e.Write(s.Name);
            e.WriteRefList<RenriNex.Objects.Models.Resources.Resource>(s.SubResources);
            e.Write(s.Expanded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Objects.Models.Resources.ResourceScript s = (RenriNex.Objects.Models.Resources.ResourceScript)value;
            s.Action = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
            s.NodesFilter = (RenriNex.Objects.Models.Resources.NodesFilter)e.Read<int>();
            s.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
            s.ResourceFile = e.ReadString();
            s.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            s.Id = e.ReadString();
            s.Name = e.ReadString();
            s.SubResources = e.ReadRefList<RenriNex.Objects.Models.Resources.Resource>();
            s.Expanded = e.Read<bool>();
        }
    }
}
