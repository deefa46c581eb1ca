/*
 * Keeps three lookup tables that map a type to the extension object that serializes, clones or
 * instantiates values of that type. The constructor runs Initialize, and afterwards callers query
 * by exact Type and get null when nothing is registered. RegisterExtension fills all three tables
 * from one object, filing it under each role interface that object implements.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public partial class SerializerBooster : ISerializerBooster
    {
        private readonly Dictionary<Type, IExtensionSerializer> _serializers = new Dictionary<Type, IExtensionSerializer>();
        private readonly Dictionary<Type, IExtensionCloner> _cloners = new Dictionary<Type, IExtensionCloner>();
        private readonly Dictionary<Type, IExtensionInstanciator> _instanciators = new Dictionary<Type, IExtensionInstanciator>();

        public SerializerBooster()
        {
            Initialize();
        }

        public IExtensionSerializer GetSerializer(Type type)
        {
            // A null type returns null here instead of reaching ContainsKey, which would throw.
            if (type == null)
            {
                return null;
            }

            if (_serializers.ContainsKey(type))
            {
                return _serializers[type];
            }

            return null;
        }

        public IExtensionInstanciator GetInstanciator(Type type)
        {
            // A null type reaches ContainsKey, which throws ArgumentNullException.
            if (_instanciators.ContainsKey(type))
            {
                return _instanciators[type];
            }

            return null;
        }

        public IExtensionCloner GetCloner(Type type)
        {
            if (_cloners.ContainsKey(type))
            {
                return _cloners[type];
            }

            return null;
        }

        public Dictionary<Type, IExtensionSerializer> GetSerializers()
        {
            // Returns the live table rather than a copy, so any changes the caller makes affect
            // later GetSerializer lookups.
            return _serializers;
        }


        private void RegisterExtension(Type type, object extension)
        {
            var instanciator = extension as IExtensionInstanciator;
            // The first extension registered for a type keeps each role, and later ones for the
            // same type are silently skipped for that role.
            if (instanciator != null && !_instanciators.ContainsKey(type))
            {
                _instanciators.Add(type, instanciator);
            }

            var cloner = extension as IExtensionCloner;
            if (cloner != null && !_cloners.ContainsKey(type))
            {
                _cloners.Add(type, cloner);
            }

            var serializerExtension = extension as IExtensionSerializer;
            if (serializerExtension != null && !_serializers.ContainsKey(type))
            {
                _serializers.Add(type, serializerExtension);
            }
        }
    }
}
