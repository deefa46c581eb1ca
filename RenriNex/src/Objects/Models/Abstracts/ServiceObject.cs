using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// A scene object that draws nothing itself (dummies, timers, gesture detectors). The editor
    /// shows it by its icon texture; its bounds are those of its children, or a small square
    /// around its position when it has none.
    /// </summary>
    public abstract class ServiceObject : VisualObject
    {
        private const float IconHalfSize = 16;

        protected ServiceObject()
        {
        }

        protected ServiceObject(Layer layer, string name)
            : base(layer, name)
        {
        }

        /// <summary>
        /// The editor icon of this kind of object.
        /// </summary>
        public abstract Texture GetTexture();

        public override Bounds GetSelfBounds()
        {
            var bounds = new Bounds();
            foreach (var child in Childs)
            {
                var childBounds = child.GetSelfBounds();
                if (childBounds.IsValid())
                {
                    bounds.Test(childBounds.Min);
                    bounds.Test(childBounds.Max);
                }
            }
            if (bounds.IsValid())
                return bounds;

            var position = AbsolutePosition;
            return new Bounds(position - IconHalfSize, position + IconHalfSize);
        }
    }
}
