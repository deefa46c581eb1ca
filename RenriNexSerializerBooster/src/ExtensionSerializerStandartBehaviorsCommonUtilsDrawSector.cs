/*
 * Serializes and clones StandartBehaviors.CommonUtils.DrawSector through one Boolean member,
 * Loaded. The header declares it, CloneMembers copies it by assignment, and the stream holds it as
 * a single value.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors;
using StandartBehaviors.CommonUtils;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCommonUtilsDrawSector:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CommonUtils.DrawSector();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof (System.Boolean), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            // A null source returns null. Any other value gets a new DrawSector, but only a
            // DrawSector source actually has Loaded copied.
            var obj = new StandartBehaviors.CommonUtils.DrawSector();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            StandartBehaviors.CommonUtils.DrawSector srcObj = source as StandartBehaviors.CommonUtils.DrawSector;
            StandartBehaviors.CommonUtils.DrawSector tgtObj = target as StandartBehaviors.CommonUtils.DrawSector;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            // The pair is registered on e even though the only member is a plain bool that needs
            // no reference resolution.
            e.RegisterClone(source, tgtObj);
    
            tgtObj.Loaded = srcObj.Loaded;
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.CommonUtils.DrawSector p = (StandartBehaviors.CommonUtils.DrawSector)value;
            
            // Exactly one Boolean is written, and the single Read in Deserialize consumes it.
            e.Write(p.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The cast throws for null or a foreign type, unlike the silent return in
            // CloneMembers.
            StandartBehaviors.CommonUtils.DrawSector p = (StandartBehaviors.CommonUtils.DrawSector)value;
            
            p.Loaded = e.Read<System.Boolean>();
        }
    }
}
