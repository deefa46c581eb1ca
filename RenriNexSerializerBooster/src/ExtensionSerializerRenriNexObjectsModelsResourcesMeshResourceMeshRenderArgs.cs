/*
 * Serializes, clones and instantiates ResourceMeshRenderArgs for the static serialization
 * framework. The header lists seven properties in the same order that Serialize writes them and
 * Deserialize reads them back. The two enums travel as ints, HighlightColor travels as a whole
 * Color value, and RenderArgs and MeshGeometry are handled as object references. Clone creates a
 * fresh instance, and CloneMembers registers the pair before copying the members.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesMeshResourceMeshRenderArgs
        :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {


        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new ResourceMeshRenderArgs();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The list has seven entries, all with a null default, in the same order as the writes
            // in Serialize.
            e.AddProperty("HighlightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("BlendMode", "RenriNex.Platform.Rendering.BlendMode", typeof(BlendMode), null);
            e.AddProperty("RenderArgs", "RenriNex.Engine.Graphics.Batch.RenderArgs", typeof(RenderArgs), null);
            e.AddProperty("RenderEffect", "RenriNex.Platform.Rendering.RenderEffects", typeof(RenderEffects), null);
            e.AddProperty("MeshGeometry", "RenriNex.Objects.Models.Resources.Mesh.ResourceMeshGeometry", typeof(ResourceMeshGeometry), null);
            e.AddProperty("ZOrder", "System.Int32", typeof(Int32), null);
            e.AddProperty("RenderQueue", "System.Int32", typeof(Int32), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            ResourceMeshRenderArgs res = new ResourceMeshRenderArgs();
            CloneMembers(value, res, e);
            return res;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceMeshRenderArgs src = source as ResourceMeshRenderArgs;
            ResourceMeshRenderArgs dest = target as ResourceMeshRenderArgs;
            if (src == null)
                return;
            // A source or target of the wrong type returns before anything is registered or
            // copied.
            if (dest == null)
                return;


            // The pair is registered ahead of the two CloneRef calls.
            e.RegisterClone(source, dest);

            // HighlightColor, BlendMode, RenderEffect, ZOrder and RenderQueue are copied by
            // assignment. Only RenderArgs and MeshGeometry go through CloneRef.
            dest.HighlightColor = src.HighlightColor;
            dest.BlendMode = src.BlendMode;
            dest.RenderArgs = e.CloneRef(src.RenderArgs);
            dest.RenderEffect = src.RenderEffect;
            dest.MeshGeometry = e.CloneRef(src.MeshGeometry);
            dest.ZOrder = src.ZOrder;
            dest.RenderQueue = src.RenderQueue;
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, SerializeWriter e)
        {
            ResourceMeshRenderArgs prop = (ResourceMeshRenderArgs)value;
            // HighlightColor is written as one value and read back with Read<Color> in the same
            // position.
            e.Write(prop.HighlightColor);
            // BlendMode and RenderEffect are stored as ints and cast back to their enum types on
            // read.
            e.Write((int)prop.BlendMode);
            e.WriteRef(prop.RenderArgs);
            e.Write((int)prop.RenderEffect);
            e.WriteRef(prop.MeshGeometry);
            e.Write(prop.ZOrder);
            e.Write(prop.RenderQueue);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ResourceMeshRenderArgs prop = (ResourceMeshRenderArgs)value;
            // The reads mirror Serialize in the same order: color, blend int, RenderArgs
            // reference, effect int, geometry reference, then the two ints.
            prop.HighlightColor = e.Read<Color>();
            prop.BlendMode = (BlendMode)e.Read<int>();
            prop.RenderArgs = e.ReadRef<RenderArgs>();
            prop.RenderEffect = (RenderEffects)e.Read<int>();
            prop.MeshGeometry = e.ReadRef<ResourceMeshGeometry>();
            prop.ZOrder = e.Read<int>();
            prop.RenderQueue = e.Read<int>();
        }
        #endregion
    }
}
