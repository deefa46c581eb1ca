/*
 * Gives the StaticReflection layer by-name get and set access to the twenty-one properties of a
 * VertexPaint, using the same pattern as the other accessor classes. Each getter downcasts the
 * untyped instance with `as` and returns the property as object. Each setter casts the supplied
 * object back to the declared type. Thirteen of these keys also appear in the TextComponent
 * accessors with matching value types. Each class still casts to its own component type, so
 * passing a TextComponent to these delegates throws NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsVertexPaint : ReflectionAccessors
    {
        /// <summary>
        /// The first seven keys cover the paint-specific state: colours, palette, brush settings
        /// and tiles. UseLighting sits among the keys shared with other components, and the order
        /// of the calls mirrors the order the members are listed in.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsVertexPaint ()
        {
            AddAccessor ("FrontColor", GetFrontColor, SetFrontColor);
            AddAccessor ("BackColor", GetBackColor, SetBackColor);
            AddAccessor ("Palette", GetPalette, SetPalette);
            AddAccessor ("BrushSize", GetBrushSize, SetBrushSize);
            AddAccessor ("BrushHardness", GetBrushHardness, SetBrushHardness);
            AddAccessor ("BrushOpacity", GetBrushOpacity, SetBrushOpacity);
            AddAccessor ("Tiles", GetTiles, SetTiles);
            AddAccessor ("Object", GetObject, SetObject);
            AddAccessor ("Components", GetComponents, SetComponents);
            AddAccessor ("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor ("UseLighting", GetUseLighting, SetUseLighting);
            AddAccessor ("Expanded", GetExpanded, SetExpanded);
            AddAccessor ("Visible", GetVisible, SetVisible);
            AddAccessor ("Locked", GetLocked, SetLocked);
            AddAccessor ("Behavior", GetBehavior, SetBehavior);
            AddAccessor ("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            AddAccessor ("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            AddAccessor ("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            AddAccessor ("MetaData", GetMetaData, SetMetaData);
            AddAccessor ("Id", GetId, SetId);
            AddAccessor ("Name", GetName, SetName);
        }

        private object GetFrontColor (object instance)
        {
            // The uint colour comes back boxed as a uint. Handing that same object back to
            // SetFrontColor therefore passes the unboxing check.
            return (instance as VertexPaint).FrontColor;
        }

        /// <summary>
        /// Unboxing demands exactly a boxed uint. A boxed int such as 255 throws
        /// InvalidCastException, a boxed long does too, and a null value throws
        /// NullReferenceException.
        /// </summary>
        private void SetFrontColor (object instance, object value)
        {
            (instance as VertexPaint).FrontColor = (System.UInt32)value;
        }

        private object GetBackColor (object instance)
        {
            return (instance as VertexPaint).BackColor;
        }

        private void SetBackColor (object instance, object value)
        {
            (instance as VertexPaint).BackColor = (System.UInt32)value;
        }

        private object GetPalette (object instance)
        {
            return (instance as VertexPaint).Palette;
        }

        /// <summary>
        /// Null is accepted and stored. Because the runtime treats int[] and uint[] as
        /// interchangeable for casts, an int[] passed as object also gets through and is stored as
        /// this palette.
        /// </summary>
        private void SetPalette (object instance, object value)
        {
            (instance as VertexPaint).Palette = (System.UInt32[])value;
        }

        private object GetBrushSize (object instance)
        {
            return (instance as VertexPaint).BrushSize;
        }

        /// <summary>
        /// The value must be a boxed float. A boxed double such as 2.0 throws InvalidCastException
        /// rather than being narrowed, and null throws NullReferenceException.
        /// </summary>
        private void SetBrushSize (object instance, object value)
        {
            (instance as VertexPaint).BrushSize = (System.Single)value;
        }

        private object GetBrushHardness (object instance)
        {
            return (instance as VertexPaint).BrushHardness;
        }

        private void SetBrushHardness (object instance, object value)
        {
            (instance as VertexPaint).BrushHardness = (System.Single)value;
        }

        private object GetBrushOpacity (object instance)
        {
            return (instance as VertexPaint).BrushOpacity;
        }

        /// <summary>
        /// Same unboxing rule as BrushSize and BrushHardness. No range is enforced here, so an
        /// opacity of 5 or -1 is stored as given.
        /// </summary>
        private void SetBrushOpacity (object instance, object value)
        {
            (instance as VertexPaint).BrushOpacity = (System.Single)value;
        }

        private object GetTiles (object instance)
        {
            return (instance as VertexPaint).Tiles;
        }

        /// <summary>
        /// Replaces the whole array, null included. The properties of each VertexPaintTile have
        /// their own accessor class, AccessorsRenriNexObjectsModelsComponentsVertexPaintTile, and
        /// this setter never touches individual tiles.
        /// </summary>
        private void SetTiles (object instance, object value)
        {
            (instance as VertexPaint).Tiles = (VertexPaintTile[])value;
        }

        private object GetObject (object instance)
        {
            return (instance as VertexPaint).Object;
        }

        private void SetObject (object instance, object value)
        {
            (instance as VertexPaint).Object = (BasicSceneObject)value;
        }

        private object GetComponents (object instance)
        {
            return (instance as VertexPaint).Components;
        }

        private void SetComponents (object instance, object value)
        {
            (instance as VertexPaint).Components = (System.Collections.Generic.List<ObjectComponent>)value;
        }

        private object GetComponentsGroups (object instance)
        {
            return (instance as VertexPaint).ComponentsGroups;
        }

        private void SetComponentsGroups (object instance, object value)
        {
            (instance as VertexPaint).ComponentsGroups = (System.Collections.Generic.Dictionary<string, ComponentsGroup>)value;
        }

        private object GetUseLighting (object instance)
        {
            return (instance as VertexPaint).UseLighting;
        }

        /// <summary>
        /// A boxed bool is required. A null value throws NullReferenceException, and a boxed int
        /// throws InvalidCastException.
        /// </summary>
        private void SetUseLighting (object instance, object value)
        {
            (instance as VertexPaint).UseLighting = (System.Boolean)value;
        }

        private object GetExpanded (object instance)
        {
            return (instance as VertexPaint).Expanded;
        }

        private void SetExpanded (object instance, object value)
        {
            (instance as VertexPaint).Expanded = (System.Boolean)value;
        }

        private object GetVisible (object instance)
        {
            return (instance as VertexPaint).Visible;
        }

        private void SetVisible (object instance, object value)
        {
            (instance as VertexPaint).Visible = (System.Boolean)value;
        }

        private object GetLocked (object instance)
        {
            return (instance as VertexPaint).Locked;
        }

        private void SetLocked (object instance, object value)
        {
            (instance as VertexPaint).Locked = (System.Boolean)value;
        }

        private object GetBehavior (object instance)
        {
            return (instance as VertexPaint).Behavior;
        }

        private void SetBehavior (object instance, object value)
        {
            (instance as VertexPaint).Behavior = (System.String)value;
        }

        private object GetBehaviorOptions (object instance)
        {
            return (instance as VertexPaint).BehaviorOptions;
        }

        /// <summary>
        /// Any object that is not a BehaviorOptions, or derived from it, throws
        /// InvalidCastException before the component is changed.
        /// </summary>
        private void SetBehaviorOptions (object instance, object value)
        {
            (instance as VertexPaint).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel (object instance)
        {
            return (instance as VertexPaint).NativeDataModel;
        }

        private void SetNativeDataModel (object instance, object value)
        {
            (instance as VertexPaint).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior (object instance)
        {
            return (instance as VertexPaint).EnableBehavior;
        }

        private void SetEnableBehavior (object instance, object value)
        {
            (instance as VertexPaint).EnableBehavior = (System.Boolean)value;
        }

        private object GetMetaData (object instance)
        {
            return (instance as VertexPaint).MetaData;
        }

        /// <summary>
        /// The type is named by its full namespace because RenriNex.Objects.Models is not among the
        /// imported namespaces.
        /// </summary>
        private void SetMetaData (object instance, object value)
        {
            (instance as VertexPaint).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId (object instance)
        {
            return (instance as VertexPaint).Id;
        }

        private void SetId (object instance, object value)
        {
            (instance as VertexPaint).Id = (System.String)value;
        }

        private object GetName (object instance)
        {
            return (instance as VertexPaint).Name;
        }

        /// <summary>
        /// Ends the accessor list. Like the others, it writes the string exactly as given, null
        /// included.
        /// </summary>
        private void SetName (object instance, object value)
        {
            (instance as VertexPaint).Name = (System.String)value;
        }
    }
}
