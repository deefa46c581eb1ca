/*
 * Handles creation, header description, deep cloning and stream reading and writing for
 * ResourceStyleBackgroundRenderArgs. Two RenderVertex arrays, two floats and a RenderArgs
 * reference are processed in one fixed order. That order is shared by the header, CloneMembers,
 * Serialize and Deserialize, so a change in one must be matched in all four. The arrays use the
 * value-array calls, while RenderArgs uses the reference calls.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Rendering;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleBackgroundRenderArgs
        :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {


        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new ResourceStyleBackgroundRenderArgs();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // There are five entries, all with a null default, listed in the order Serialize
            // writes them.
            e.AddProperty("BaseVertices", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenderVertex[]), null);
            e.AddProperty("Width", "System.Single", typeof(Single), null);
            e.AddProperty("Height", "System.Single", typeof(Single), null);
            e.AddProperty("Grid", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenderVertex[]), null);
            e.AddProperty("RenderArgs", "RenriNex.Engine.Graphics.Batch.RenderArgs", typeof(RenderArgs), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            ResourceStyleBackgroundRenderArgs res = new ResourceStyleBackgroundRenderArgs();
            CloneMembers(value, res, e);
            return res;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceStyleBackgroundRenderArgs src = source as ResourceStyleBackgroundRenderArgs;
            ResourceStyleBackgroundRenderArgs dest = target as ResourceStyleBackgroundRenderArgs;
            if (src == null)
                return;
            // A source or target of another type stops the copy before the pair is registered.
            if (dest == null)
                return;


            e.RegisterClone(source, dest);

            // Both RenderVertex arrays go through CloneValuesArray with RenderVertex as the
            // element type. Width and Height are assigned, and RenderArgs, an object, goes through
            // CloneRef.
            dest.BaseVertices = e.CloneValuesArray<RenderVertex>(src.BaseVertices);
            dest.Width = src.Width;
            dest.Height = src.Height;
            dest.Grid = e.CloneValuesArray<RenderVertex>(src.Grid);
            dest.RenderArgs = e.CloneRef(src.RenderArgs);
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, SerializeWriter e)
        {
            ResourceStyleBackgroundRenderArgs prop = (ResourceStyleBackgroundRenderArgs)value;
            // The stream holds BaseVertices, Width, Height, Grid, then the RenderArgs reference.
            e.WriteValuesArray(prop.BaseVertices);
            e.Write(prop.Width);
            e.Write(prop.Height);
            e.WriteValuesArray(prop.Grid);
            e.WriteRef(prop.RenderArgs);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ResourceStyleBackgroundRenderArgs prop = (ResourceStyleBackgroundRenderArgs)value;
            // Each RenderVertex[] is read with ReadValuesArray1, the single-level reader matching
            // the arrays written by WriteValuesArray in Serialize.
            prop.BaseVertices = e.ReadValuesArray1<RenderVertex>();
            prop.Width = e.Read<float>();
            prop.Height = e.Read<float>();
            prop.Grid = e.ReadValuesArray1<RenderVertex>();
            // RenderArgs is read last because it was written last.
            prop.RenderArgs = e.ReadRef<RenderArgs>();
        }
        #endregion
    }
}
