/*
 * Declares a disposable Spine skeleton instance. It covers transform and world update, resetting
 * bones and slots to the setup pose, rendering with or without a batcher, and writing geometry
 * into caller arrays. It also sets color, skin and per-index RGB transforms, and gives indexed
 * access to bones and to bounding-box vertices. BoundsCount, GetBoundsVerticesCount and BonesCount
 * describe the index arguments.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform.Spine
{
    public interface ISpineSkeleton : IDisposable
    {
        float GetZ();

        Bounds GetBounds();

        void SetTransform(Matrix transform);

        void RenderWithoutBatcher();

        void Render(object renderer, RenderEffects effect, Color highlightColor);

        int GetGeometry(RenderVertex[] vertices, ushort[] indices, bool useBounds);

        void UpdateWorldTransform();

        void SetBonesToSetupPose();

        void SetSlotsToSetupPose();

        bool IsDisposed { get; }

        void SetColor(Color color);

        void ApplySkin(ISpineSkin skin);

        void SetRgbTransform(int index, Matrix3 m);

        void SetDefaultRgbTransform(int index);

        ISpineSkeletonBone GetBone(int index);

        int BonesCount { get; }

        float GetBoundsVertexX(int boundsIndex, int vertexIndex);

        float GetBoundsVertexY(int boundsIndex, int vertexIndex);

        int GetBoundsVerticesCount(int boundsIndex);

        int BoundsCount { get; }

        bool IsValid { get; }
    }
}
