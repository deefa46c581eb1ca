/*
 * Maps Arrow objects to and from the static serialization format and clones them, handling just
 * the Boolean Loaded inherited from Behavior<BasicSceneObject>. Serialize writes Loaded, and
 * Deserialize reads one Boolean back into an already created Arrow. Clone allocates a new Arrow,
 * and CloneMembers registers the source-to-clone pair in e and then copies Loaded.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsArrow : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.SystemBehaviors.Arrow();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The header holds one entry for Loaded, typed System.Boolean both as a string and as
            // a Type.
            e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            StandartBehaviors.SystemBehaviors.Arrow target = new StandartBehaviors.SystemBehaviors.Arrow();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.SystemBehaviors.Arrow __source__ = source as StandartBehaviors.SystemBehaviors.Arrow;
            StandartBehaviors.SystemBehaviors.Arrow __target__ = target as StandartBehaviors.SystemBehaviors.Arrow;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)__target__).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)__source__).Loaded;
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.SystemBehaviors.Arrow __value__ = (StandartBehaviors.SystemBehaviors.Arrow)value;
            // Casting to Behavior<BasicSceneObject> binds the access to Loaded as declared on that
            // base type, so a same-named member on Arrow, if any, would be bypassed. CloneMembers
            // and Deserialize cast the same way, so they read and write the same flag.
            e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)__value__).Loaded);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Only one Boolean is read, in step with the single Write in Serialize.
            StandartBehaviors.SystemBehaviors.Arrow __value__ = (StandartBehaviors.SystemBehaviors.Arrow)value;
            ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)__value__).Loaded = e.Read<System.Boolean>();
        }
    }
}
