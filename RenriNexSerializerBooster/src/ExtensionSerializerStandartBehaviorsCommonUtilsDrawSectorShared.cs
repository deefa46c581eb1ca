/*
 * Serializes StandartBehaviors.CommonUtils.DrawSectorShared through its one Int32 member,
 * trianglesNumber. The member is copied by assignment when cloning and is written and read as a
 * single value.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors;
using StandartBehaviors.CommonUtils;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCommonUtilsDrawSectorShared:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CommonUtils.DrawSectorShared();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            // Unlike the other header entries in these serializers, this AddProperty call passes a
            // non-null last argument, 12, for trianglesNumber.
            e.AddProperty("trianglesNumber", "System.Int32", typeof (System.Int32), 12);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new StandartBehaviors.CommonUtils.DrawSectorShared();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            StandartBehaviors.CommonUtils.DrawSectorShared srcObj = source as StandartBehaviors.CommonUtils.DrawSectorShared;
            StandartBehaviors.CommonUtils.DrawSectorShared tgtObj = target as StandartBehaviors.CommonUtils.DrawSectorShared;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            // trianglesNumber is an int, so the clone receives its value directly; nothing goes
            // through CloneRef.
            tgtObj.trianglesNumber = srcObj.trianglesNumber;
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.CommonUtils.DrawSectorShared p = (StandartBehaviors.CommonUtils.DrawSectorShared)value;
            
            // Serialize writes one Int32 here, and Deserialize must read the same type back, or
            // the stream position drifts.
            e.Write(p.trianglesNumber);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize overwrites trianglesNumber on the supplied instance with whatever Int32
            // was stored, replacing any value the object already held.
            StandartBehaviors.CommonUtils.DrawSectorShared p = (StandartBehaviors.CommonUtils.DrawSectorShared)value;
            
            p.trianglesNumber = e.Read<System.Int32>();
        }
    }
}
