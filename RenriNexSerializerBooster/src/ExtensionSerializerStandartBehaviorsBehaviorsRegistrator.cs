/*
 * Lets BehaviorsRegistrator objects take part in static serialization and cloning without storing
 * any of their state. The header, Serialize and Deserialize do nothing, so a deserialized instance
 * holds only what its parameterless constructor sets. Clone creates a fresh instance, and
 * CloneMembers just records the pairing in e.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsBehaviorsRegistrator : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.BehaviorsRegistrator();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                // A null input returns null, and no instance is created.
                return null;
            }
            StandartBehaviors.BehaviorsRegistrator target = new StandartBehaviors.BehaviorsRegistrator();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.BehaviorsRegistrator __source__ = source as StandartBehaviors.BehaviorsRegistrator;
            StandartBehaviors.BehaviorsRegistrator __target__ = target as StandartBehaviors.BehaviorsRegistrator;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            // This registration is the whole of the copy; no member of the source reaches the
            // target.
            e.RegisterClone(source,__target__);
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
        }
    }
}
