/*
 * Maps VkMapProgressSharedOptions objects to and from the static serialization format and clones
 * them. Each object holds a string Level and a nested VkMapProgressInternalOptions. Serialize
 * writes Level and then the nested options by reference, and Deserialize reads them back in that
 * order with ReadString and ReadRef. Clone creates a new instance, and CloneMembers registers it
 * in e, copies Level by assignment and passes the nested options to CloneRef.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsVkMapProgressSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.VkMapProgressSharedOptions();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Level","System.String",typeof(System.String),null);
            e.AddProperty("InternalOptions","StandartBehaviors.VkMapProgressInternalOptions",typeof(StandartBehaviors.VkMapProgressInternalOptions),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            StandartBehaviors.VkMapProgressSharedOptions target = new StandartBehaviors.VkMapProgressSharedOptions();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.VkMapProgressSharedOptions __source__ = source as StandartBehaviors.VkMapProgressSharedOptions;
            StandartBehaviors.VkMapProgressSharedOptions __target__ = target as StandartBehaviors.VkMapProgressSharedOptions;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            // Level is a string, which is immutable in .NET, so pointing the clone at the same
            // instance as the source is enough.
            __target__.Level = __source__.Level;
            // Unlike Level, the nested options object is passed to CloneRef rather than assigned,
            // so the clone receives whatever e returns for it.
            __target__.InternalOptions = e.CloneRef<StandartBehaviors.VkMapProgressInternalOptions>(__source__.InternalOptions);
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.VkMapProgressSharedOptions __value__ = (StandartBehaviors.VkMapProgressSharedOptions)value;
            e.Write(__value__.Level);
            e.WriteRef<StandartBehaviors.VkMapProgressInternalOptions>(__value__.InternalOptions);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.VkMapProgressSharedOptions __value__ = (StandartBehaviors.VkMapProgressSharedOptions)value;
            // ReadString pairs with the string Write in Serialize and must come first, before the
            // ReadRef for the nested options.
            __value__.Level = e.ReadString();
            __value__.InternalOptions = e.ReadRef<StandartBehaviors.VkMapProgressInternalOptions>();
        }
    }
}
