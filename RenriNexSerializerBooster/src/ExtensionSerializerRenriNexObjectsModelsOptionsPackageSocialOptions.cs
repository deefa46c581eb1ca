/*
 * Connects PackageSocialOptions, whose four members are all strings, to the static serialization
 * engine. Instanciate supplies the blank object that Deserialize fills. Clone builds a new object
 * and delegates to CloneMembers. Serialize and Deserialize move the strings in one fixed order,
 * and that order is the only thing tying each value to its member in the stream.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{



    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageSocialOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new PackageSocialOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Entries follow the write order, each with a null default.
            e.AddProperty("VkApplicationId", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("VkApplicationScope", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("FbApplicationId", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("FbApplicationScope", "System.String", typeof(System.String), default(System.String));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            PackageSocialOptions local_self = new PackageSocialOptions();
            CloneMembers(value, local_self, e);
            return local_self;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            PackageSocialOptions s = source as PackageSocialOptions;
            PackageSocialOptions t = target as PackageSocialOptions;
            if (s == null) return;
            if (t == null) return;
            // The source is mapped to its clone before copying; strings are immutable, so sharing
            // the references behaves like an independent copy.
            e.RegisterClone(source, t);
            t.VkApplicationId = s.VkApplicationId;
            t.VkApplicationScope = s.VkApplicationScope;
            t.FbApplicationId = s.FbApplicationId;
            t.FbApplicationScope = s.FbApplicationScope;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A wrong type throws on the cast, and a null value fails on the first member access.
            PackageSocialOptions self = (PackageSocialOptions)value;
            e.Write(self.VkApplicationId);
            e.Write(self.VkApplicationScope);
            e.Write(self.FbApplicationId);
            e.Write(self.FbApplicationScope);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            PackageSocialOptions self = (PackageSocialOptions)value;
            // Reads in the same order Serialize writes; since all four values are strings,
            // swapping two lines here would raise no error and would put identifiers and scopes
            // into the wrong members.
            self.VkApplicationId = e.ReadString();
            self.VkApplicationScope = e.ReadString();
            self.FbApplicationId = e.ReadString();
            self.FbApplicationScope = e.ReadString();
        }
    }
}
