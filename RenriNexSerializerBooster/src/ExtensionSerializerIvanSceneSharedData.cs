/*
 * Persists and clones Ivan.SceneSharedData, which holds scalar flags and counters, three
 * string-keyed integer dictionaries and a string array. SerializeHeader describes the ten members,
 * Serialize writes them in the same order, and Deserialize reads them back by position. Because of
 * this, Serialize and Deserialize must change together whenever a member is added or moved.
 * CloneMembers copies the scalars directly and passes the collections to helper methods on e.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using Ivan;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanSceneSharedData:
        IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.SceneSharedData();
        }

        public void SerializeHeader( SerializeHeaderArgs e)
        {
            e.AddProperty("ActualCode", "Ivan.ButtonsSymbolCode", typeof (Ivan.ButtonsSymbolCode), null);
            e.AddProperty("WasTap", "System.Boolean", typeof (System.Boolean), null);
            e.AddProperty("PickedCasketsCount", "System.Int32", typeof (System.Int32), null);
            e.AddProperty("PlayerControl", "System.Boolean", typeof (System.Boolean), null);
            e.AddProperty("MonkeyEnergy", "System.Single", typeof (System.Single), null);
            e.AddProperty("MaxMonkeyEnergy", "System.Single", typeof (System.Single), null);
            e.AddProperty("TapTutorialCounter", "System.Collections.Generic.Dictionary<System.String, System.Int32>", typeof (System.Collections.Generic.Dictionary<System.String, System.Int32>), null);
            e.AddProperty("VentilTutorialCounter", "System.Collections.Generic.Dictionary<System.String, System.Int32>", typeof (System.Collections.Generic.Dictionary<System.String, System.Int32>), null);
            e.AddProperty("OwlGunTutorialCounter", "System.Collections.Generic.Dictionary<System.String, System.Int32>", typeof (System.Collections.Generic.Dictionary<System.String, System.Int32>), null);
            e.AddProperty("SupportedBehaviors", "System.String[]", typeof (System.String[]), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var obj = new Ivan.SceneSharedData();
            CloneMembers(value, obj, e);
            return obj;
    
        }
    
        public void CloneMembers(object source, object target, CloneArgs e)
        {
    
    
            Ivan.SceneSharedData srcObj = source as Ivan.SceneSharedData;
            Ivan.SceneSharedData tgtObj = target as Ivan.SceneSharedData;
    
            if (srcObj == null)
                return;
            if (tgtObj == null)
                return;
    
            e.RegisterClone(source, tgtObj);
    
            // The six scalar members are value types and are copied by assignment. The
            // dictionaries and the array are passed to helpers on e instead of being assigned
            // directly.
            tgtObj.ActualCode = srcObj.ActualCode;
            tgtObj.WasTap = srcObj.WasTap;
            tgtObj.PickedCasketsCount = srcObj.PickedCasketsCount;
            tgtObj.PlayerControl = srcObj.PlayerControl;
            tgtObj.MonkeyEnergy = srcObj.MonkeyEnergy;
            tgtObj.MaxMonkeyEnergy = srcObj.MaxMonkeyEnergy;
            tgtObj.TapTutorialCounter = e.CloneStringValueDictionary<System.Int32>(srcObj.TapTutorialCounter);
            tgtObj.VentilTutorialCounter = e.CloneStringValueDictionary<System.Int32>(srcObj.VentilTutorialCounter);
            tgtObj.OwlGunTutorialCounter = e.CloneStringValueDictionary<System.Int32>(srcObj.OwlGunTutorialCounter);
            tgtObj.SupportedBehaviors = e.CloneStringArray(srcObj.SupportedBehaviors);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.SceneSharedData p = (Ivan.SceneSharedData)value;
            
            // The enum is written as a full Int32, and Deserialize mirrors this with
            // Read<System.Int32>.
            e.Write((int)p.ActualCode);
            e.Write(p.WasTap);
            e.Write(p.PickedCasketsCount);
            e.Write(p.PlayerControl);
            e.Write(p.MonkeyEnergy);
            e.Write(p.MaxMonkeyEnergy);
            // Each dictionary is written with the same helper and value type that Deserialize uses
            // to read it. The three must stay in this order on both sides.
            e.WriteStringValueDictionary<System.Int32>(p.TapTutorialCounter);
            e.WriteStringValueDictionary<System.Int32>(p.VentilTutorialCounter);
            e.WriteStringValueDictionary<System.Int32>(p.OwlGunTutorialCounter);
            // This member is written by WriteStringArray and read back by ReadStringArray1, so
            // these two calls form the pair for it.
            e.WriteStringArray(p.SupportedBehaviors);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // As in Serialize, a value that is not a SceneSharedData throws InvalidCastException,
            // and a null value throws on the first assignment.
            Ivan.SceneSharedData p = (Ivan.SceneSharedData)value;
            
            // The Int32 is narrowed to byte before the enum cast, so in the default unchecked
            // context only its low 8 bits survive. For example, 5 stays 5, while 258 would come
            // back as 2.
            p.ActualCode = (Ivan.ButtonsSymbolCode)(byte)e.Read<System.Int32>();
            p.WasTap = e.Read<System.Boolean>();
            p.PickedCasketsCount = e.Read<System.Int32>();
            p.PlayerControl = e.Read<System.Boolean>();
            p.MonkeyEnergy = e.Read<System.Single>();
            p.MaxMonkeyEnergy = e.Read<System.Single>();
            p.TapTutorialCounter = e.ReadStringValueDictionary<System.Int32>();
            p.VentilTutorialCounter = e.ReadStringValueDictionary<System.Int32>();
            p.OwlGunTutorialCounter = e.ReadStringValueDictionary<System.Int32>();
            // The string array is read last, matching its position at the end of Serialize.
            p.SupportedBehaviors = e.ReadStringArray1();
        }
    }
}
