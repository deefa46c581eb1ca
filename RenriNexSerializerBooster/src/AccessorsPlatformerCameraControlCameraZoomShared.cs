/*
 * Hands the Zoom and Hardness properties of CameraZoomShared to the ReflectionAccessors base as
 * name, getter and setter triples, so callers can read and write them through object-typed
 * delegates.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.CameraControl;

	public class AccessorsPlatformerCameraControlCameraZoomShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerCameraControlCameraZoomShared()
		{
			AddAccessor("Zoom", GetZoom, SetZoom);
			AddAccessor("Hardness", GetHardness, SetHardness);
		}

		private object GetZoom(object instance)
		{
			var result = (instance as CameraZoomShared).Zoom;
			return result;
		}

		private void SetZoom(object instance, object value)
		{
			// Unboxing needs an exact boxed Single: a boxed double 1.5 throws InvalidCastException
			// instead of converting.
			var castValue = (Single)value;
			(instance as CameraZoomShared).Zoom = castValue;
		}

		private object GetHardness(object instance)
		{
			var result = (instance as CameraZoomShared).Hardness;
			return result;
		}

		private void SetHardness(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as CameraZoomShared).Hardness = castValue;
		}

	}
}
