/*
 * Adapts Ivan.SceneSwap to the static serializer; the type has one Int32 member, Test, plus five
 * VisualObject references. Values and references take different routes. Test is copied and written
 * directly, while each VisualObject goes through CloneRef, WriteRef and ReadRef on the context
 * objects. Clone creates the target, and CloneMembers registers it on e before resolving any
 * reference. Serialize and Deserialize walk the members in one fixed order, and that order must
 * stay aligned between them.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanSceneSwap:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.SceneSwap();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("Test", "System.Int32", typeof (System.Int32), null);
            e.AddProperty("IvanButton", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("WolfButton", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Joystick", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("ActionButton", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("ExitButton", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new Ivan.SceneSwap();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.SceneSwap srcObj = source as Ivan.SceneSwap;
            Ivan.SceneSwap tgtObj = target as Ivan.SceneSwap;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            // Test is an int, so assignment gives the clone its own copy of the value.
            tgtObj.Test = srcObj.Test;
            // The five button and joystick references are cloned through e after RegisterClone, in
            // the same order the header lists them.
            tgtObj.IvanButton = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcObj.IvanButton);
            tgtObj.WolfButton = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcObj.WolfButton);
            tgtObj.Joystick = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcObj.Joystick);
            tgtObj.ActionButton = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcObj.ActionButton);
            tgtObj.ExitButton = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcObj.ExitButton);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.SceneSwap p = (Ivan.SceneSwap)value;
            
            // Test is written first and read first, and the five references follow in header
            // order. Inserting a member anywhere shifts every later read.
            e.Write(p.Test);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.IvanButton);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.WolfButton);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Joystick);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.ActionButton);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.ExitButton);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize fills an instance supplied by the caller rather than creating one. In
            // this class, Instanciate is the member that constructs an empty SceneSwap.
            Ivan.SceneSwap p = (Ivan.SceneSwap)value;
            
            p.Test = e.Read<System.Int32>();
            p.IvanButton = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.WolfButton = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.Joystick = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.ActionButton = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.ExitButton = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }
}
