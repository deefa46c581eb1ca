/*
 * Maps Triangle objects with three Vector corners, A, B and C, to and from the static
 * serialization format and copies them for cloning. The header, Serialize and Deserialize all list
 * the corners in the order A, B, C, so each value read lands in the corner it was written from.
 * Clone builds a new Triangle, and CloneMembers records the pairing in e and then assigns each
 * corner from the source.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexMathematicsGeometryTriangle : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Mathematics.Geometry.Triangle();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("A","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector),null);
            e.AddProperty("B","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector),null);
            // Adding a corner or another property means updating this header, Serialize,
            // Deserialize and CloneMembers together, at the same position in each.
            e.AddProperty("C","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector),null);
        }
        public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            RenriNex.Mathematics.Geometry.Triangle target = new RenriNex.Mathematics.Geometry.Triangle();
            CloneMembers(value,target,e);
            return target;
        }
        //Launched by the current object or from the library
        public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Mathematics.Geometry.Triangle __source__ = source as RenriNex.Mathematics.Geometry.Triangle;
            RenriNex.Mathematics.Geometry.Triangle __target__ = target as RenriNex.Mathematics.Geometry.Triangle;
            // If either argument is of the wrong type, the method returns silently and leaves the
            // target untouched.
            if(__source__ == null) { return; }
            if(__target__ == null) { return; }
            e.RegisterClone(source,__target__);
            __target__.A = __source__.A;
            __target__.B = __source__.B;
            __target__.C = __source__.C;
        }
        public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a hard cast: a value that is not a Triangle throws InvalidCastException. A
            // null value passes the cast but fails on the first member access.
            RenriNex.Mathematics.Geometry.Triangle __value__ = (RenriNex.Mathematics.Geometry.Triangle)value;
            e.Write<RenriNex.Mathematics.Vector>(__value__.A);
            e.Write<RenriNex.Mathematics.Vector>(__value__.B);
            e.Write<RenriNex.Mathematics.Vector>(__value__.C);
        }
        public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            RenriNex.Mathematics.Geometry.Triangle __value__ = (RenriNex.Mathematics.Geometry.Triangle)value;
            __value__.A = e.Read<RenriNex.Mathematics.Vector>();
            __value__.B = e.Read<RenriNex.Mathematics.Vector>();
            __value__.C = e.Read<RenriNex.Mathematics.Vector>();
        }
    }
}
