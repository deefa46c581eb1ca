/*
 * Registers Ivan.IvanBehaviorsRegistrator with the static serializer as a type with no persisted
 * state. The header lists no properties, and Serialize and Deserialize write and read nothing, so
 * an instance adds no bytes to the stream. Cloning still builds a fresh instance and records the
 * source-to-target pair on e, even though no member is copied.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanIvanBehaviorsRegistrator:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.IvanBehaviorsRegistrator();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new Ivan.IvanBehaviorsRegistrator();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.IvanBehaviorsRegistrator srcObj = source as Ivan.IvanBehaviorsRegistrator;
            Ivan.IvanBehaviorsRegistrator tgtObj = target as Ivan.IvanBehaviorsRegistrator;
    
            // A source or target of another type returns before registration, so e records
            // nothing.
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
