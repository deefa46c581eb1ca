/*
 * Serializes Ivan.MoverStateMoveOnPath as a type with nothing to persist. SerializeHeader adds no
 * properties, and Serialize and Deserialize neither write nor read, so the stream positions of
 * surrounding data stay where they were.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMoverStateMoveOnPath:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.MoverStateMoveOnPath();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            // The clone copies no members. Apart from being registered on e against the source, it
            // is the same as a freshly constructed instance.
            var obj = new Ivan.MoverStateMoveOnPath();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.MoverStateMoveOnPath srcObj = source as Ivan.MoverStateMoveOnPath;
            Ivan.MoverStateMoveOnPath tgtObj = target as Ivan.MoverStateMoveOnPath;
    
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
