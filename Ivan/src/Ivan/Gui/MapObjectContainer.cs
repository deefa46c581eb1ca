/*
 * Keeps a reusable pool of clones of one origin sprite, plus optional pools for text labels and
 * figure sprites, so map objects can be redrawn without creating new items each time. Clear hides
 * every pooled item and rewinds the three counters. AddClone then fills slots in order, cloning an
 * origin only when a pool runs out. Call Clear first, then AddClone once per object. Pools only
 * grow, and unused slots stay hidden.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using System;
using RenriNex.Objects.Models.Entities;

namespace Ivan.Gui
{
    public class MapObjectContainer
    {
        /// <summary>
        /// Number of Clones slots used since the last Clear. The next AddClone writes to
        /// Clones[_count], and the two counters below do the same for their pools.
        /// </summary>
        private int _count;
        private int _countText;
        private int _countFigures;
        public Type Type;
        public SpriteItem OriginSprite;
        public TextItem OriginText;
        public SpriteItem OriginFigure;
        public List<SpriteItem> Clones = new List<SpriteItem>();
        public List<TextItem> ClonesText = new List<TextItem>();
        public List<SpriteItem> ClonesFigures = new List<SpriteItem>();

        public void Clear()
        {
            // Without an origin sprite, AddClone adds nothing at all, not even text or figures, so
            // there is nothing to hide.
            if (OriginSprite == null) return;
            foreach (SpriteItem clone in Clones)
                clone.Visible = false;
            foreach (TextItem text in ClonesText)
                text.Visible = false;

            foreach(SpriteItem figure in ClonesFigures)
                figure.Visible = false;

            _count = 0;
            _countText = 0;
            _countFigures = 0;
        }

        public void AddClone(IMapObject obj, float scale, Vector position)
        {
            if (OriginSprite == null) return;
            while (Clones.Count <= _count)
                Clones.Add(OriginSprite.AddClone() as SpriteItem);

            SpriteItem spriteItem = Clones[_count];
            spriteItem.Visible = true;
            // Mirrors horizontally unless the object's X scale is positive; an X scale of zero
            // also counts as mirrored. Example: with origin ScaleX 2 and scale 0.5, ScaleX becomes
            // 1, or -1 when mirrored.
            if (obj.GetXMapScale() > 0)
                spriteItem.Transform.ScaleX = OriginSprite.Transform.ScaleX*scale;
            else
                spriteItem.Transform.ScaleX = -OriginSprite.Transform.ScaleX*scale;
            spriteItem.ColorA = obj.GetMapAlpha();
            spriteItem.Rotation = obj.GetMapRotation();
            spriteItem.Transform.ScaleY = OriginSprite.Transform.ScaleY*scale;
            spriteItem.Transform.Position = position;
            // The component index picks the image by name. Unlike the figure loop below, this
            // index is not range-checked.
            spriteItem.SpriteImage = spriteItem.Components[obj.GetMapComponentIndex()].Name;
            spriteItem.ImmediateRiseTransformChanged();
            _count++;

            string text = obj.GetMapText();
            // A label is placed only when the text is non-empty and a text origin exists. The -2
            // added to Z separates it in depth from the sprite.
            if (!string.IsNullOrEmpty(text) && OriginText != null)
            {

                while (ClonesText.Count <= _countText)
                    ClonesText.Add(OriginText.AddClone() as TextItem);

                TextItem textItem = ClonesText[_countText];
                textItem.Visible = true;
                
                Vector offset = obj.GetMapTextOffset();

                textItem.Transform.Position = position + new Vector(offset.x, offset.y, -2);
                textItem.Text = obj.GetMapText();
                textItem.ImmediateRiseTransformChanged();
                _countText++;
            }

            var figure = obj.MapFigures();
            var figuresOffset = obj.MapFiguresOffset();
            var rotation = obj.GetMapRotation();
            if (OriginFigure != null)
            {
                for (int i = 0; i < figure.Length; i++)
                {
                    var offset = figuresOffset[i];
                    var index = figure[i];
                    while (ClonesFigures.Count <= _countFigures)
                        ClonesFigures.Add(OriginFigure.AddClone() as SpriteItem);

                    SpriteItem figureItem = ClonesFigures[_countFigures];
                    figureItem.Visible = true;

                    // The figure offset is rotated by the negative of the object's rotation before
                    // it is added. figuresOffset must have at least as many entries as the figures
                    // array. An out-of-range index keeps whatever image the reused clone last
                    // showed.
                    figureItem.Transform.Position = position + new Vector(offset.x, offset.y, -2).RotateZ(-rotation);
                    if (index < figureItem.Components.Count) figureItem.SpriteImage = figureItem.Components[index].Name;
                    figureItem.ImmediateRiseTransformChanged();
                    figureItem.Rotation = rotation;
                    _countFigures++;
                }
            }
        }
    }
}
