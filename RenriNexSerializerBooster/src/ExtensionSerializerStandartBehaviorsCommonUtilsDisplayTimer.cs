/*
 * Serializes and clones StandartBehaviors.CommonUtils.DisplayTimer through a single Boolean
 * member, Loaded. The header declares it, and Serialize, Deserialize and CloneMembers each handle
 * it. Clone makes a new DisplayTimer and copies Loaded by value after the pair is registered on e.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors;
using StandartBehaviors.CommonUtils;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCommonUtilsDisplayTimer:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CommonUtils.DisplayTimer();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof (System.Boolean), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new StandartBehaviors.CommonUtils.DisplayTimer();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            StandartBehaviors.CommonUtils.DisplayTimer srcObj = source as StandartBehaviors.CommonUtils.DisplayTimer;
            StandartBehaviors.CommonUtils.DisplayTimer tgtObj = target as StandartBehaviors.CommonUtils.DisplayTimer;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            // Loaded is a bool, so assignment gives the clone its own copy of the value.
            tgtObj.Loaded = srcObj.Loaded;
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.CommonUtils.DisplayTimer p = (StandartBehaviors.CommonUtils.DisplayTimer)value;
            
            // This single Write must stay paired with the single Read<System.Boolean> in
            // Deserialize; otherwise any data that follows in the stream is shifted.
            e.Write(p.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // A null value or a value that is not a DisplayTimer throws here, because only Clone
            // and CloneMembers check their input.
            StandartBehaviors.CommonUtils.DisplayTimer p = (StandartBehaviors.CommonUtils.DisplayTimer)value;
            
            p.Loaded = e.Read<System.Boolean>();
        }
    }
}
