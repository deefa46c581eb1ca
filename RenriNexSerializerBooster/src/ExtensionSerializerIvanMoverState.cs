/*
 * Gives Ivan.MoverState an empty serialization contract. There are no header properties, and
 * Serialize and Deserialize leave the stream untouched, so a deserialized instance holds only what
 * its constructor set. Clone returns null for null input; otherwise it returns a new MoverState
 * whose only link to the source is the pair that CloneMembers records on e.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMoverState:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.MoverState();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new Ivan.MoverState();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.MoverState srcObj = source as Ivan.MoverState;
            Ivan.MoverState tgtObj = target as Ivan.MoverState;
    
            // The type checks guard the registration, so nothing is recorded for a mismatched
            // object.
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
