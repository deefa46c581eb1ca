/*
 * Four side offsets, left, right, top and bottom, used as edges, padding and margin by the styles.
 * Apply and the instance FromBounds overloads shrink a rectangle or bounds by these offsets, the
 * static FromBounds instead sizes and aligns a span of given width within bounds, and All reads or
 * writes all four sides at once.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    public class UIStyleShift : ILinksContainer
    {
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("All description")]
        [BranoniaDisplayName("All")]
        [BranoniaPropertyIgnore]
        public float All
        {
            get
            {
                // Returns the shared value only when Left equals Right, Right equals Top and Top
                // equals Bottom, each compared by MathF.Equal with 0.00000001f; e.g. (5,5,5,5)
                // gives 5 and (10,0,3,3) gives -1.
                if (MathF.Equal(Left, Right, 0.00000001f))
                {
                    if (MathF.Equal(Right, Top, 0.00000001f))
                    {
                        if (MathF.Equal(Top, Bottom, 0.00000001f))
                        {
                            return Left;
                        }
                    }
                }

                // -1 marks unequal sides, and a shift with all sides at -1 returns the same value.
                return -1;
            }
            set
            {
                Left = Right = Top = Bottom = value;
            }
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Left description")]
        [BranoniaDisplayName("Left")]
        public float Left
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Right description")]
        [BranoniaDisplayName("Right")]
        public float Right
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Top description")]
        [BranoniaDisplayName("Top")]
        public float Top
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Bottom description")]
        [BranoniaDisplayName("Bottom")]
        public float Bottom
        {
            get;
            set;
        }

        [BranoniaBrowsable(false)]
        public DataPackage Owner
        {
            get;
            set;
        }

        public Rect2 Apply(Rect2 value)
        {
            // Moves X right by Left and Y by minus Top, and shrinks width and height by both
            // opposite sides; e.g. (0,100,50,40) with all sides 5 gives (5,95,40,30), and nothing
            // stops W or H from going negative.
            return new Rect2(value.X + Left, value.Y - Top, value.W - Left - Right, value.H - Top - Bottom);
        }

        public static Bounds FromBounds(Bounds bounds, float width, UIStyleHorizontalAling shiftAlign)
        {
            Bounds newBounds = new Bounds(bounds.Min, bounds.Max);
            // Extra room along X; e.g. bounds 100 wide from 0 and width 30 give 70, so Max becomes
            // 30, Center shifts the span to 35..65 and Right to 70..100, while Left or any other
            // value keeps 0..30. A width larger than the bounds makes this negative and the span
            // grows.
            float endToStartAlling = newBounds.GetWidth() - width;
           
            newBounds.Max -= new Vector(endToStartAlling, 0);
            switch (shiftAlign)
            {
                case UIStyleHorizontalAling.Center:
                    newBounds.Max += new Vector(endToStartAlling / 2, 0);
                    newBounds.Min += new Vector(endToStartAlling / 2, 0);
                    break;
                case UIStyleHorizontalAling.Right:
                    newBounds.Max += new Vector(endToStartAlling, 0);
                    newBounds.Min += new Vector(endToStartAlling, 0);
                    break;
            }

            return newBounds;
        }
        public Bounds FromBounds(Bounds bounds, UIStyleShift overrideValue)
        {
            Bounds newBounds = new Bounds(bounds.Min, bounds.Max);
            // Both shifts add up per side; e.g. bounds (0,0)-(100,50), this all 5 and override all
            // 1 give (6,6)-(94,44). A null overrideValue throws.
            newBounds.Min += new Vector(Left + overrideValue.Left, Top + overrideValue.Top);
            newBounds.Max -= new Vector(Right + overrideValue.Right, Bottom + overrideValue.Bottom);

            return newBounds;
        }

        public Bounds FromBounds(Bounds bounds)
        {
            Bounds newBounds = new Bounds(bounds.Min, bounds.Max);
            newBounds.Min += new Vector(Left, Top);
            newBounds.Max -= new Vector(Right, Bottom);
            return newBounds;
        }

        public UIStyleShift()
        {

        }

        /// <summary>
        /// A shift belonging to a style: it takes the style's package as Owner.
        /// </summary>
        public UIStyleShift(UIStyle owner)
        {
            Owner = owner?.Package;
        }

        /// <summary>
        /// Argument order is left, right, top, bottom, which DefaultConfig relies on, e.g. (10, 0,
        /// 3, 3) for FillerLeft.
        /// </summary>
        public UIStyleShift(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
        #region ILinkable implementation
        public IEnumerable<object> GetLinks()
        {
            return UIStyle.GetLinksObjects(typeof(UIControl.UIControl));
        }
        #endregion

        public UIStyleShift Clone()
        {
            // Copies the four sides only; the clone's Owner is null.
            return new UIStyleShift(Left, Right, Top, Bottom);
        }
    }
}
