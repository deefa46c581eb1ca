/*
 * Maps VkMapProgressInternalOptions objects to and from the static serialization format and clones
 * them. Each object holds three VisualObject references: LeftUser, CenterUser and RightUser. All
 * three go through the reference-aware calls, WriteRef in Serialize, ReadRef in Deserialize and
 * CloneRef in CloneMembers, always in the order Left, Center, Right. Clone makes a new instance,
 * and CloneMembers registers the pairing in e before handing each reference to e instead of
 * assigning it directly.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsVkMapProgressInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.VkMapProgressInternalOptions();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("LeftUser","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
            e.AddProperty("CenterUser","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
            e.AddProperty("RightUser","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            StandartBehaviors.VkMapProgressInternalOptions target = new StandartBehaviors.VkMapProgressInternalOptions();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.VkMapProgressInternalOptions __source__ = source as StandartBehaviors.VkMapProgressInternalOptions;
            StandartBehaviors.VkMapProgressInternalOptions __target__ = target as StandartBehaviors.VkMapProgressInternalOptions;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            // Registration comes before the three CloneRef calls, so the pairing is already in e
            // while the referenced VisualObjects are processed.
            e.RegisterClone(source,__target__);
            __target__.LeftUser = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__source__.LeftUser);
            __target__.CenterUser = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__source__.CenterUser);
            __target__.RightUser = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__source__.RightUser);
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.VkMapProgressInternalOptions __value__ = (StandartBehaviors.VkMapProgressInternalOptions)value;
            // Each reference is written through WriteRef rather than a plain Write. If the same
            // VisualObject sits in two slots, for example LeftUser and CenterUser, it is passed to
            // e twice, and its encoding is left to e.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__value__.LeftUser);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__value__.CenterUser);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(__value__.RightUser);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.VkMapProgressInternalOptions __value__ = (StandartBehaviors.VkMapProgressInternalOptions)value;
            // The reads come back in write order: Left, Center, Right. Swapping two of them would
            // exchange those users after a round trip.
            __value__.LeftUser = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            __value__.CenterUser = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            __value__.RightUser = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }
}
