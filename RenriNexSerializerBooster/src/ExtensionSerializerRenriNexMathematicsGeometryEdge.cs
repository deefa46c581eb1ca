/*
 * Maps Edge objects to and from the static serialization format and copies them for cloning.
 * SerializeHeader declares the two Vector properties A and B. Serialize writes them, and
 * Deserialize reads them back in the same order into an instance that already exists, for example
 * one made by Instanciate. Clone makes a new Edge and hands it to CloneMembers, which records the
 * source-to-clone pairing in e and then copies A and B by assignment.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexMathematicsGeometryEdge : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Mathematics.Geometry.Edge();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The order A then B matches the write order in Serialize and the read order in
            // Deserialize. Reordering one of the three without the others would put B's data into
            // A.
            e.AddProperty("A","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector),null);
            e.AddProperty("B","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null source yields null without allocating an Edge.
            if(value == null)
            {
                return null;
            }
            RenriNex.Mathematics.Geometry.Edge target = new RenriNex.Mathematics.Geometry.Edge();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.Geometry.Edge __source__ = source as RenriNex.Mathematics.Geometry.Edge;
            RenriNex.Mathematics.Geometry.Edge __target__ = target as RenriNex.Mathematics.Geometry.Edge;
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            __target__.A = __source__.A;
            __target__.B = __source__.B;
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Mathematics.Geometry.Edge __value__ = (RenriNex.Mathematics.Geometry.Edge)value;
            e.Write<RenriNex.Mathematics.Vector>(__value__.A);
            e.Write<RenriNex.Mathematics.Vector>(__value__.B);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.Geometry.Edge __value__ = (RenriNex.Mathematics.Geometry.Edge)value;
            __value__.A = e.Read<RenriNex.Mathematics.Vector>();
            __value__.B = e.Read<RenriNex.Mathematics.Vector>();
        }
    }
}
