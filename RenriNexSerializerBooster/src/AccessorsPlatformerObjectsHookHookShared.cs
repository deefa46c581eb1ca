/*
 * On construction, adds exactly one named accessor, "InternalOptions", whose getter and setter are
 * the GetInternalOptions and SetInternalOptions methods of this partial class.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerObjectsHookHookShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsHookHookShared()
        {
		    AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);

        }



	}
}
