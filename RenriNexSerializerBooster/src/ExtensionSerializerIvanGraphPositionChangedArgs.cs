/*
 * Adapts Ivan.GraphPositionChangedArgs to the engine's static serialization. It creates empty
 * instances, lists five members for the header, deep-clones them through a CloneArgs context, and
 * writes and reads them in a fixed order. Clone builds a new instance and hands it to
 * CloneMembers, which records the source-to-target pair on e before any reference member is cloned
 * through the same e. Serialize and Deserialize must visit WayDistance, PrevNode, NextNode,
 * PrevArc and ActualArc in the same sequence. The reader calls take no member name and return
 * values by position.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanGraphPositionChangedArgs:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.GraphPositionChangedArgs();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("WayDistance", "System.Single", typeof (System.Single), null);
            e.AddProperty("PrevNode", "Ivan.Common.SceneGraphNode", typeof (Ivan.Common.SceneGraphNode), null);
            e.AddProperty("NextNode", "Ivan.Common.SceneGraphNode", typeof (Ivan.Common.SceneGraphNode), null);
            e.AddProperty("PrevArc", "Ivan.Common.SceneGraphArc", typeof (Ivan.Common.SceneGraphArc), null);
            e.AddProperty("ActualArc", "Ivan.Common.SceneGraphArc", typeof (Ivan.Common.SceneGraphArc), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            // A null source yields a null clone, and CloneMembers is not called.
            if (value == null)
                return null;
            var obj = new Ivan.GraphPositionChangedArgs();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.GraphPositionChangedArgs srcObj = source as Ivan.GraphPositionChangedArgs;
            Ivan.GraphPositionChangedArgs tgtObj = target as Ivan.GraphPositionChangedArgs;
    
            // If either object is of another type, the method returns silently: the target is left
            // unchanged and nothing is registered on e.
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            // WayDistance is a float, so assignment copies its value; the four node and arc
            // references go through CloneRef instead.
            tgtObj.WayDistance = srcObj.WayDistance;
            tgtObj.PrevNode = e.CloneRef<Ivan.Common.SceneGraphNode>(srcObj.PrevNode);
            tgtObj.NextNode = e.CloneRef<Ivan.Common.SceneGraphNode>(srcObj.NextNode);
            tgtObj.PrevArc = e.CloneRef<Ivan.Common.SceneGraphArc>(srcObj.PrevArc);
            tgtObj.ActualArc = e.CloneRef<Ivan.Common.SceneGraphArc>(srcObj.ActualArc);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException, and a
            // null value fails at the first member access.
            Ivan.GraphPositionChangedArgs p = (Ivan.GraphPositionChangedArgs)value;
            
            e.Write(p.WayDistance);
            e.WriteRef<Ivan.Common.SceneGraphNode>(p.PrevNode);
            e.WriteRef<Ivan.Common.SceneGraphNode>(p.NextNode);
            e.WriteRef<Ivan.Common.SceneGraphArc>(p.PrevArc);
            e.WriteRef<Ivan.Common.SceneGraphArc>(p.ActualArc);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.GraphPositionChangedArgs p = (Ivan.GraphPositionChangedArgs)value;
            
            p.WayDistance = e.Read<System.Single>();
            p.PrevNode = e.ReadRef<Ivan.Common.SceneGraphNode>();
            p.NextNode = e.ReadRef<Ivan.Common.SceneGraphNode>();
            p.PrevArc = e.ReadRef<Ivan.Common.SceneGraphArc>();
            p.ActualArc = e.ReadRef<Ivan.Common.SceneGraphArc>();
        }
    }
}
