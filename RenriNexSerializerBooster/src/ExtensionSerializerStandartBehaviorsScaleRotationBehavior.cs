/*
 * Maps ScaleRotationBehavior objects to and from the static serialization format and clones them,
 * covering only the inherited Boolean Loaded. Serialize writes that flag, and Deserialize reads it
 * back into an instance that already exists. Clone makes a new ScaleRotationBehavior, and
 * CloneMembers records the pairing in e before copying the flag across.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsScaleRotationBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.ScaleRotationBehavior();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Loaded is the only property declared. Its type is given as the name System.Boolean
            // and as typeof(System.Boolean).
            e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            StandartBehaviors.ScaleRotationBehavior target = new StandartBehaviors.ScaleRotationBehavior();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.ScaleRotationBehavior __source__ = source as StandartBehaviors.ScaleRotationBehavior;
            StandartBehaviors.ScaleRotationBehavior __target__ = target as StandartBehaviors.ScaleRotationBehavior;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.VisualObject>)__target__).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.VisualObject>)__source__).Loaded;
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.ScaleRotationBehavior __value__ = (StandartBehaviors.ScaleRotationBehavior)value;
            // The cast to Behavior<VisualObject> makes the access bind to Loaded as declared on
            // that base type, not to any same-named member on ScaleRotationBehavior itself. The
            // clone and read paths go through the same cast, so all three touch the same member.
            e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.VisualObject>)__value__).Loaded);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // A single Boolean is read here, which pairs with the one value written in Serialize.
            StandartBehaviors.ScaleRotationBehavior __value__ = (StandartBehaviors.ScaleRotationBehavior)value;
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.VisualObject>)__value__).Loaded = e.Read<System.Boolean>();
        }
    }
}
