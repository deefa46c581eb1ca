/*
 * Pairs the name InternalOptions on MapPinShared with its getter and setter through AddAccessor.
 */
namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerScenesMapMapPinShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapMapPinShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
		}
	}
}
