/*
 * Gives string-keyed read and write access to the seven LayerPipesOptions properties by
 * registering one getter delegate and one setter delegate per property with the
 * ReflectionAccessors base. All registration happens in the constructor, so an instance is ready
 * as soon as it is built. Every delegate treats its instance argument as LayerPipesOptions, and
 * every setter casts its value argument to the property's exact declared type before assigning it.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsLayerPipesOptions : ReflectionAccessors
    {
        #region Constructors
        /// <summary>
        /// Each key string is the name callers look up. The pair after it reads and writes the
        /// property of that name, so renaming a model property means updating the key and both
        /// delegates together.
        /// </summary>
        public AccessorsRenriNexObjectsModelsLayerPipesOptions() {
            AddAccessor("VertexPaintName", GetVertexPaintName, SetVertexPaintName);
            AddAccessor("PipeAtlas", GetPipeAtlas, SetPipeAtlas);
            AddAccessor("CreateNavEdges", GetCreateNavEdges, SetCreateNavEdges);
            AddAccessor("CreatePhisics", GetCreatePhisics, SetCreatePhisics);
            AddAccessor("PlatformPhysics", GetPlatformPhysics, SetPlatformPhysics);
            AddAccessor("StripeScaleX", GetStripeScaleX, SetStripeScaleX);
            AddAccessor("StripeScaleY", GetStripeScaleY, SetStripeScaleY);
        }
        #endregion
    

        #region Accessors
        /// <summary>
        /// The as cast yields null for any object that is not a LayerPipesOptions. A wrong instance
        /// therefore fails as a NullReferenceException on the property access, not as an
        /// InvalidCastException.
        /// </summary>
        private object GetVertexPaintName(object instance) => (instance as LayerPipesOptions).VertexPaintName;
        private void SetVertexPaintName(object instance, object value) => (instance as LayerPipesOptions).VertexPaintName = (String) value;
        private object GetPipeAtlas(object instance) => (instance as LayerPipesOptions).PipeAtlas;
        private void SetPipeAtlas(object instance, object value) => (instance as LayerPipesOptions).PipeAtlas = (ResourceFrameAnimation) value;
        private object GetCreateNavEdges(object instance) => (instance as LayerPipesOptions).CreateNavEdges;
        /// <summary>
        /// Unboxing demands the exact boxed type. A boxed Boolean works, null throws
        /// NullReferenceException, and any other boxed type, such as an int 1, throws
        /// InvalidCastException.
        /// </summary>
        private void SetCreateNavEdges(object instance, object value) => (instance as LayerPipesOptions).CreateNavEdges = (Boolean) value;
        private object GetCreatePhisics(object instance) => (instance as LayerPipesOptions).CreatePhisics;
        private void SetCreatePhisics(object instance, object value) => (instance as LayerPipesOptions).CreatePhisics = (Boolean) value;
        private object GetPlatformPhysics(object instance) => (instance as LayerPipesOptions).PlatformPhysics;
        private void SetPlatformPhysics(object instance, object value) => (instance as LayerPipesOptions).PlatformPhysics = (Boolean) value;
        private object GetStripeScaleX(object instance) => (instance as LayerPipesOptions).StripeScaleX;
        /// <summary>
        /// A boxed double such as 1.5 (rather than 1.5f) throws InvalidCastException here, because
        /// unboxing to Single performs no numeric conversion.
        /// </summary>
        private void SetStripeScaleX(object instance, object value) => (instance as LayerPipesOptions).StripeScaleX = (Single) value;
        private object GetStripeScaleY(object instance) => (instance as LayerPipesOptions).StripeScaleY;
        private void SetStripeScaleY(object instance, object value) => (instance as LayerPipesOptions).StripeScaleY = (Single) value;
        #endregion
    }
}
