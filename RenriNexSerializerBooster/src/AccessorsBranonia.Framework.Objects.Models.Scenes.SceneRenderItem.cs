/*
 * Exposes the eight properties of SceneRenderItem as name-keyed getter and setter delegate pairs
 * for object-based access: texture, geometry and frame ids, the index and vertex arrays, a solid
 * flag and the bounds. The constructor registers each pair. Getters box value-type properties into
 * object, and setters cast them back with an explicit conversion. Every delegate casts its
 * instance argument to SceneRenderItem, so an instance of another type throws
 * InvalidCastException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesSceneRenderItem : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesSceneRenderItem()
        {
            // Vertices and RenderVertices have separate keys and separate delegates, even though
            // both hold RenderVertex arrays.
            AddAccessor("TextureId",new Func<object,object>(GetTextureId),new Action<object,object>(SetTextureId));
			AddAccessor("Indices",new Func<object,object>(GetIndices),new Action<object,object>(SetIndices));
			AddAccessor("Vertices",new Func<object,object>(GetVertices),new Action<object,object>(SetVertices));
			AddAccessor("RenderVertices",new Func<object,object>(GetRenderVertices),new Action<object,object>(SetRenderVertices));
			AddAccessor("IsSolid",new Func<object,object>(GetIsSolid),new Action<object,object>(SetIsSolid));
			AddAccessor("Bounds",new Func<object,object>(GetBounds),new Action<object,object>(SetBounds));
			AddAccessor("GeometryNodeId",new Func<object,object>(GetGeometryNodeId),new Action<object,object>(SetGeometryNodeId));
			AddAccessor("FrameId",new Func<object,object>(GetFrameId),new Action<object,object>(SetFrameId));
		}

        private object GetTextureId(object instance)
        {
            return ((SceneRenderItem)instance).TextureId;
        }

        private void SetTextureId(object instance,object value)
        {
            ((SceneRenderItem)instance).TextureId = (int)value;
        }

        private object GetIndices(object instance)
        {
            return ((SceneRenderItem)instance).Indices;
        }

        /// <summary>
        /// Indices must arrive as a UInt16 array. An int array holding the same numbers throws
        /// InvalidCastException, so index data must be narrowed before it is set.
        /// </summary>
        private void SetIndices(object instance,object value)
        {
            ((SceneRenderItem)instance).Indices = (System.UInt16[])value;
        }

        private object GetVertices(object instance)
        {
            return ((SceneRenderItem)instance).Vertices;
        }

        private void SetVertices(object instance,object value)
        {
            ((SceneRenderItem)instance).Vertices = (RenderVertex[])value;
        }

        private object GetRenderVertices(object instance)
        {
            return ((SceneRenderItem)instance).RenderVertices;
        }

        /// <summary>
        /// This takes the same RenderVertex array type as SetVertices, so a value meant for one key
        /// also passes the other key's cast.
        /// </summary>
        private void SetRenderVertices(object instance,object value)
        {
            ((SceneRenderItem)instance).RenderVertices = (RenderVertex[])value;
        }

        private object GetIsSolid(object instance)
        {
            return ((SceneRenderItem)instance).IsSolid;
        }

        /// <summary>
        /// The value is unboxed to bool, so a boxed 1 or the string "true" throws
        /// InvalidCastException.
        /// </summary>
        private void SetIsSolid(object instance,object value)
        {
            ((SceneRenderItem)instance).IsSolid = (bool)value;
        }

        private object GetBounds(object instance)
        {
            return ((SceneRenderItem)instance).Bounds;
        }

        /// <summary>
        /// The value is cast to the Bounds type from the imported namespaces, and any other bounds
        /// type throws InvalidCastException.
        /// </summary>
        private void SetBounds(object instance,object value)
        {
            ((SceneRenderItem)instance).Bounds = (Bounds)value;
        }

        private object GetGeometryNodeId(object instance)
        {
            return ((SceneRenderItem)instance).GeometryNodeId;
        }

        /// <summary>
        /// This setter and those for TextureId and FrameId need an exactly boxed int, and null
        /// throws NullReferenceException.
        /// </summary>
        private void SetGeometryNodeId(object instance,object value)
        {
            ((SceneRenderItem)instance).GeometryNodeId = (int)value;
        }

        private object GetFrameId(object instance)
        {
            return ((SceneRenderItem)instance).FrameId;
        }

        private void SetFrameId(object instance,object value)
        {
            ((SceneRenderItem)instance).FrameId = (int)value;
        }
    }

}
