/*
 * Maps CharacterBehavior objects to and from the static serialization format and clones them,
 * handling a single member, the Boolean Loaded. Serialize writes Loaded, and Deserialize reads one
 * Boolean back into an existing instance. Clone creates a new CharacterBehavior, and CloneMembers
 * registers the pair in e before copying Loaded.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsCharacterBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.CharacterBehavior();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The single header entry names Loaded with its System.Boolean type, given both as
            // text and as a Type.
            e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            StandartBehaviors.CharacterBehavior target = new StandartBehaviors.CharacterBehavior();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.CharacterBehavior __source__ = source as StandartBehaviors.CharacterBehavior;
            StandartBehaviors.CharacterBehavior __target__ = target as StandartBehaviors.CharacterBehavior;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Skeleton>)__target__).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Skeleton>)__source__).Loaded;
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.CharacterBehavior __value__ = (StandartBehaviors.CharacterBehavior)value;
            // Loaded is reached through a cast to Behavior<Skeleton>, so the access binds to the
            // member as declared on that base type. A same-named member on CharacterBehavior, if
            // any, would not be used. CloneMembers and Deserialize use the same cast.
            e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Skeleton>)__value__).Loaded);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Exactly one Boolean is read, matching the single value that Serialize writes.
            StandartBehaviors.CharacterBehavior __value__ = (StandartBehaviors.CharacterBehavior)value;
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Skeleton>)__value__).Loaded = e.Read<System.Boolean>();
        }
    }
}
