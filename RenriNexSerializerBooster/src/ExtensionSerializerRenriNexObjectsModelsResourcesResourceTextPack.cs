/*
 * Connects ResourceTextPack to the static serialization engine for instance creation, deep
 * copying, and writing or reading its ten members. Besides Parent, ResourceFile, MetaData, Id and
 * Name, it carries four collections: a locale list, a string-to-int dictionary, a string-keyed
 * dictionary of ResourceText entries, and a SubResources list. Each collection is handled by a
 * CloneArgs, SerializeWriter or SerializeReader helper that matches its shape. SerializeHeader,
 * Serialize and Deserialize keep one member order, which Deserialize relies on because it reads
 * each value in turn. CloneMembers registers the source-to-copy pair first and then fills the
 * copy.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceTextPack : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.ResourceTextPack();
        }

        /// <summary>
        /// Locales, LocalesIndices and Entries declare no factory. SubResources is the only entry
        /// whose factory returns an empty List&lt;Resource&gt;.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("Locales", "System.Collections.Generic.List<System.String>", typeof(System.Collections.Generic.List<System.String>), null);
            e.AddProperty("LocalesIndices", "System.Collections.Generic.Dictionary<System.String, System.Int32>", typeof(System.Collections.Generic.Dictionary<System.String, System.Int32>), null);
            e.AddProperty("Entries", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Resources.ResourceText>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Resources.ResourceText>), null);
            e.AddProperty("SubResources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>), new System.Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>()));
            e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
        }

        /// <summary>
        /// Returns null for null, and a default ResourceTextPack for a value of any other type,
        /// because CloneMembers stops before copying in that case.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            RenriNex.Objects.Models.Resources.ResourceTextPack clone = new RenriNex.Objects.Models.Resources.ResourceTextPack();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Resources.ResourceTextPack s = source as RenriNex.Objects.Models.Resources.ResourceTextPack;
            RenriNex.Objects.Models.Resources.ResourceTextPack t = target as RenriNex.Objects.Models.Resources.ResourceTextPack;
            if (s == null) { return; }
            if (t == null) { return; }
            // Kept ahead of every CloneRef and collection clone below, so the pair is recorded
            // before nested members are processed.
            e.RegisterClone(source, t);
            t.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(s.Parent);
            t.ResourceFile = s.ResourceFile;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            // Each helper follows its member's shape. Locales is a plain string list, and
            // LocalesIndices is a string-to-int dictionary. Entries uses the ref variant because
            // its values are ResourceText objects, and SubResources is a Resource list.
            t.Locales = e.CloneStringList(s.Locales);
            t.LocalesIndices = e.CloneStringValueDictionary<int>(s.LocalesIndices);
            t.Entries = e.CloneStringRefDictionary<RenriNex.Objects.Models.Resources.ResourceText>(s.Entries);
            t.SubResources = e.CloneRefList<RenriNex.Objects.Models.Resources.Resource>(s.SubResources);
            t.Expanded = s.Expanded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws for any value that is not a ResourceTextPack.
            RenriNex.Objects.Models.Resources.ResourceTextPack s = (RenriNex.Objects.Models.Resources.ResourceTextPack)value;
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>((RenriNex.Objects.Models.Resources.ResourceContainer)s.Parent);
            e.Write(s.ResourceFile);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>((RenriNex.Objects.Models.ObjectsMetaData)s.MetaData);
            e.Write(s.Id);
            e.Write(s.Name);
            // Each collection is written by the writer method matching its shape. Deserialize
            // reads them back with the same-named reader methods, in the same sequence: string
            // list, int dictionary, ResourceText dictionary, Resource list.
            e.WriteStringList(s.Locales);
            e.WriteStringValueDictionary<int>(s.LocalesIndices);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Resources.ResourceText>(s.Entries);
            e.WriteRefList<RenriNex.Objects.Models.Resources.Resource>(s.SubResources);
            e.Write(s.Expanded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Objects.Models.Resources.ResourceTextPack s = (RenriNex.Objects.Models.Resources.ResourceTextPack)value;
            s.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
            s.ResourceFile = e.ReadString();
            s.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            s.Id = e.ReadString();
            s.Name = e.ReadString();
            s.Locales = e.ReadStringList();
            s.LocalesIndices = e.ReadStringValueDictionary<int>();
            s.Entries = e.ReadStringRefDictionary<RenriNex.Objects.Models.Resources.ResourceText>();
            s.SubResources = e.ReadRefList<RenriNex.Objects.Models.Resources.Resource>();
            s.Expanded = e.Read<bool>();
        }
    }
}
