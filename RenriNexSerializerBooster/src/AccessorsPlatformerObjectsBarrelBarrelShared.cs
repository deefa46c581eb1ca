/*
 * Registers a single accessor, named "InternalOptions", in the constructor of this partial class,
 * passing its GetInternalOptions and SetInternalOptions methods to AddAccessor.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerObjectsBarrelBarrelShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsBarrelBarrelShared()
        {
		    AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);

        }



	}
}
