/*
 * Exposes the ten properties of FrameAnimationFrameResource by name as getter and setter
 * delegates. These are registered with the ReflectionAccessors base, so a frame can be read and
 * written through plain property access rather than System.Reflection calls. The constructor does
 * all the registering. Each private method takes the target as object, narrows it to
 * FrameAnimationFrameResource with as, and then reads or assigns one property.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesFrameAnimationFrameResource:ReflectionAccessors
    {
		/// <summary>
		/// Each AddAccessor call pairs a string key with the two private methods below, and in
		/// every call here the key text is the same as the property name it reaches, including
		/// Diration.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesFrameAnimationFrameResource():base()
        {
            AddAccessor("Texture", GetTexture, SetTexture);
            AddAccessor("OffsetX", GetOffsetX, SetOffsetX);
            AddAccessor("OffsetY", GetOffsetY, SetOffsetY);
            AddAccessor("PositionX", GetPositionX, SetPositionX);
            AddAccessor("PositionY", GetPositionY, SetPositionY);
            AddAccessor("SizeX", GetSizeX, SetSizeX);
            AddAccessor("SizeY", GetSizeY, SetSizeY);
            AddAccessor("FrameSizeX", GetFrameSizeX, SetFrameSizeX);
            AddAccessor("FrameSizeY", GetFrameSizeY, SetFrameSizeY);
            AddAccessor("Diration", GetDiration, SetDiration); 
        }
        /// <summary>
        /// Getters box the property value into a new object, so a float comes back as a boxed
        /// float. Because instance is narrowed with as, passing null or an object of another type
        /// yields null, and the property read then throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        private object GetTexture(object instance){   return (instance as FrameAnimationFrameResource).Texture;  }
        /// <summary>
        /// Texture uses a reference-type cast. A null value passes the cast, while an object that
        /// is not a ResourceImage throws InvalidCastException.
        /// </summary>
        private void SetTexture(object instance, object value){  (instance as FrameAnimationFrameResource).Texture = (ResourceImage)value;  }
        private object GetOffsetX(object instance){   return (instance as FrameAnimationFrameResource).OffsetX;  }
        /// <summary>
        /// Float setters unbox, which needs a boxed float exactly. A boxed double such as 1.5 or a
        /// boxed int such as 2 throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetOffsetX(object instance, object value){  (instance as FrameAnimationFrameResource).OffsetX = (float)value;  }
        private object GetOffsetY(object instance){   return (instance as FrameAnimationFrameResource).OffsetY;  }
        private void SetOffsetY(object instance, object value){  (instance as FrameAnimationFrameResource).OffsetY = (float)value;  }
        private object GetPositionX(object instance){   return (instance as FrameAnimationFrameResource).PositionX;  }
        private void SetPositionX(object instance, object value){  (instance as FrameAnimationFrameResource).PositionX = (float)value;  }
        private object GetPositionY(object instance){   return (instance as FrameAnimationFrameResource).PositionY;  }
        private void SetPositionY(object instance, object value){  (instance as FrameAnimationFrameResource).PositionY = (float)value;  }
        private object GetSizeX(object instance){   return (instance as FrameAnimationFrameResource).SizeX;  }
        private void SetSizeX(object instance, object value){  (instance as FrameAnimationFrameResource).SizeX = (float)value;  }
        private object GetSizeY(object instance){   return (instance as FrameAnimationFrameResource).SizeY;  }
        private void SetSizeY(object instance, object value){  (instance as FrameAnimationFrameResource).SizeY = (float)value;  }
        private object GetFrameSizeX(object instance){   return (instance as FrameAnimationFrameResource).FrameSizeX;  }
        private void SetFrameSizeX(object instance, object value){  (instance as FrameAnimationFrameResource).FrameSizeX = (float)value;  }
        private object GetFrameSizeY(object instance){   return (instance as FrameAnimationFrameResource).FrameSizeY;  }
        private void SetFrameSizeY(object instance, object value){  (instance as FrameAnimationFrameResource).FrameSizeY = (float)value;  }
        private object GetDiration(object instance){   return (instance as FrameAnimationFrameResource).Diration;  }
        /// <summary>
        /// Diration follows the same float unboxing rule as the offset, position and size setters
        /// above, so callers must box a float, not a double.
        /// </summary>
        private void SetDiration(object instance, object value){  (instance as FrameAnimationFrameResource).Diration = (float)value;  }
    }
}
