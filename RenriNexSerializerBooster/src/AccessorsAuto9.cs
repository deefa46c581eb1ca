/*
 * Exposes the properties of PackageSocialOptions and CameraPathPoint through string-keyed pairs of
 * object-typed getters and setters. Each constructor gives AddAccessor one key, one getter and one
 * setter per property, and every key is spelled like its property. Getters convert the untyped
 * instance with `as` and return the property as object. Setters cast the incoming object to the
 * property's type and assign it. The accessors keep no state of their own and act only on the
 * instance passed in.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageSocialOptions: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageSocialOptions()
		{
			AddAccessor("VkApplicationId", GetVkApplicationId, SetVkApplicationId);
			AddAccessor("VkApplicationScope", GetVkApplicationScope, SetVkApplicationScope);
			AddAccessor("FbApplicationId", GetFbApplicationId, SetFbApplicationId);
			AddAccessor("FbApplicationScope", GetFbApplicationScope, SetFbApplicationScope);
		}

		/// <summary>
		/// Any instance that is not a PackageSocialOptions becomes null at the `as` step, so the
		/// property read throws NullReferenceException rather than InvalidCastException.
		/// </summary>
		private object GetVkApplicationId(object instance)
		{
			return (instance as PackageSocialOptions).VkApplicationId;
		}

		/// <summary>
		/// A null value passes the string cast and is stored as null; a value that is not a string
		/// throws InvalidCastException.
		/// </summary>
		private void SetVkApplicationId(object instance, object value)
		{
			(instance as PackageSocialOptions).VkApplicationId = (string)value;
		}

		private object GetVkApplicationScope(object instance)
		{
			return (instance as PackageSocialOptions).VkApplicationScope;
		}

		private void SetVkApplicationScope(object instance, object value)
		{
			(instance as PackageSocialOptions).VkApplicationScope = (string)value;
		}

		private object GetFbApplicationId(object instance)
		{
			return (instance as PackageSocialOptions).FbApplicationId;
		}

		private void SetFbApplicationId(object instance, object value)
		{
			(instance as PackageSocialOptions).FbApplicationId = (string)value;
		}

		private object GetFbApplicationScope(object instance)
		{
			return (instance as PackageSocialOptions).FbApplicationScope;
		}

		private void SetFbApplicationScope(object instance, object value)
		{
			(instance as PackageSocialOptions).FbApplicationScope = (string)value;
		}
	}

	public class AccessorsRenriNexObjectsModelsEntitiesCameraPathPoint: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesCameraPathPoint()
		{
			AddAccessor("Position", GetPosition, SetPosition);
			AddAccessor("Tension", GetTension, SetTension);
			AddAccessor("Fov", GetFov, SetFov);
			AddAccessor("CameraDistance", GetCameraDistance, SetCameraDistance);
		}

		private object GetPosition(object instance)
		{
			return (instance as CameraPathPoint).Position;
		}

		private void SetPosition(object instance, object value)
		{
			(instance as CameraPathPoint).Position = (RenriNex.Mathematics.Vector)value;
		}

		private object GetTension(object instance)
		{
			return (instance as CameraPathPoint).Tension;
		}

		/// <summary>
		/// (float)value unboxes, so it accepts only a boxed float: a boxed double or int throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetTension(object instance, object value)
		{
			(instance as CameraPathPoint).Tension = (float)value;
		}

		private object GetFov(object instance)
		{
			return (instance as CameraPathPoint).Fov;
		}

		private void SetFov(object instance, object value)
		{
			(instance as CameraPathPoint).Fov = (float)value;
		}

		private object GetCameraDistance(object instance)
		{
			return (instance as CameraPathPoint).CameraDistance;
		}

		private void SetCameraDistance(object instance, object value)
		{
			(instance as CameraPathPoint).CameraDistance = (float)value;
		}
	}
}
