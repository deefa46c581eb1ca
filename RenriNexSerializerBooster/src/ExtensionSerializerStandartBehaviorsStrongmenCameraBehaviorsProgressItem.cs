/*
 * Lets the static serializer create, describe, clone and stream ProgressItem, which pairs a
 * VisualObject reference, Item, with a float Value. Item goes through CloneRef, WriteRef and
 * ReadRef typed as VisualObject, and Value is copied and written as a plain float, always after
 * Item.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.CameraBehaviors;


namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles ProgressItem, which points at a VisualObject by reference rather than owning a
    /// copy of it.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCameraBehaviorsProgressItem : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        
        public object Instanciate()
        {
            return new ProgressItem();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Item", "RenriNex.Objects.Models.Scenes.SceneRenderItem", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Value", "System.Single", typeof(float), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone; CloneMembers is never called for it.
            if (value == null) return null;
            
            var target = new ProgressItem();
            CloneMembers(value, target, e);
            
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as ProgressItem;
            var t = target as ProgressItem;
            
            if (s == null) return;
            if (t == null) return;

            // Registering before Item is cloned means the pair is already known if cloning Item
            // reaches this same ProgressItem again.
            e.RegisterClone(source, t);
            t.Item = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Item);
            t.Value = s.Value;
        }
        
        public void Serialize(object value, SerializeWriter e)
        {
            var target = (ProgressItem)value;

            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(target.Item);
            e.Write(target.Value);
        }

        
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (ProgressItem)value;

            // Item must be read before Value, matching the write order in Serialize.
            target.Item = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            target.Value = e.Read<float>();
        }
    }
}
