/*
 * Lets Plane objects take part in static serialization and cloning without carrying any member
 * data. SerializeHeader, Serialize and Deserialize are empty, so a Plane that is read back holds
 * whatever its parameterless constructor, called in Instanciate, produced. Clone creates a new
 * Plane, and CloneMembers only records the source-to-clone pairing in e without copying any state.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexMathematicsGeometryPlane : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Mathematics.Geometry.Plane();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            RenriNex.Mathematics.Geometry.Plane target = new RenriNex.Mathematics.Geometry.Plane();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.Geometry.Plane __source__ = source as RenriNex.Mathematics.Geometry.Plane;
            RenriNex.Mathematics.Geometry.Plane __target__ = target as RenriNex.Mathematics.Geometry.Plane;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            // Only the identity pairing is registered. If either argument is not a Plane, the
            // method returns before this point and nothing is registered.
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
