/*
 * Its constructor makes one AddAccessor call, binding the name "InternalOptions" to the class's
 * GetInternalOptions and SetInternalOptions methods.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerObjectsBarricadeBarricadeShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsBarricadeBarricadeShared()
        {
		    AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);

        }



	}
}
