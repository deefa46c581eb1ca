/*
 * Serializes StandartBehaviors.CommonUtils.DisplatTimerShared, whose single member,
 * InternalOptions, holds a DisplatTimerInternal by reference. The nested object goes through
 * CloneRef, WriteRef and ReadRef rather than being copied or written field by field here.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors;
using StandartBehaviors.CommonUtils;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCommonUtilsDisplatTimerShared:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CommonUtils.DisplatTimerShared();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "StandartBehaviors.CommonUtils.DisplatTimerInternal", typeof (StandartBehaviors.CommonUtils.DisplatTimerInternal), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            // A null source returns before any instance is created; otherwise CloneMembers fills
            // the new object.
            var obj = new StandartBehaviors.CommonUtils.DisplatTimerShared();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            StandartBehaviors.CommonUtils.DisplatTimerShared srcObj = source as StandartBehaviors.CommonUtils.DisplatTimerShared;
            StandartBehaviors.CommonUtils.DisplatTimerShared tgtObj = target as StandartBehaviors.CommonUtils.DisplatTimerShared;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            // With only one member, the clone consists of the registered target plus the result of
            // a single CloneRef on the source's InternalOptions.
            e.RegisterClone(source, tgtObj);
    
            tgtObj.InternalOptions = e.CloneRef<StandartBehaviors.CommonUtils.DisplatTimerInternal>(srcObj.InternalOptions);
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.CommonUtils.DisplatTimerShared p = (StandartBehaviors.CommonUtils.DisplatTimerShared)value;
            
            // This one reference is the whole payload, so Deserialize must perform exactly one
            // ReadRef of the same type.
            e.WriteRef<StandartBehaviors.CommonUtils.DisplatTimerInternal>(p.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.CommonUtils.DisplatTimerShared p = (StandartBehaviors.CommonUtils.DisplatTimerShared)value;
            
            p.InternalOptions = e.ReadRef<StandartBehaviors.CommonUtils.DisplatTimerInternal>();
        }
    }
}
