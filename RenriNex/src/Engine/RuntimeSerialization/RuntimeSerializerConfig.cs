/*
 * Holds the options for one serialize and deserialize pair: the objects and types to leave out of
 * the stream, and the URL converter. ExceptedObjectsMap is filled by Serialize and read by
 * Deserialize, so the same instance has to be passed to both.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.RuntimeSerialization.Converters;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeSerializerConfig
    {
        #region Fields

        public object[] ExceptedObjects;
        public IUrlsConverter UrlsConverter;
        public Dictionary<object, ulong> ExceptedObjectsMap = new Dictionary<object, ulong>();
        public Type[] ExceptedTypes;

        #endregion

        #region Constructors

        public RuntimeSerializerConfig(IUrlsConverter urlsConverter)
        {
            ExceptedObjects = new object[0];
            ExceptedTypes = new Type[0];
            UrlsConverter = urlsConverter;
        }

        public RuntimeSerializerConfig(Type[] exceptedTypes)
        {
            ExceptedObjects = new object[0];
            UrlsConverter = new RuntimeUrlsConverter();
            ExceptedTypes = exceptedTypes;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Subclasses and implementers match too: with ExceptedTypes holding Stream, a MemoryStream
        /// instance counts as excepted.
        /// </summary>
        public bool IsTypeExcepted(Type type)
        {
            var ti = type.GetTypeInfo();
            foreach (var exceptedType in ExceptedTypes)
            {
                if (exceptedType.GetTypeInfo().IsAssignableFrom(ti))
                    return true;
            }
            return false;
        }

        #endregion
    }
}
