/*
 * Holds a prefab's map-drawing settings: one sprite per kind of map object, a scale factor, six
 * two-dimensional meshes and one text item, on top of what PrefabInternalOptions provides. Every
 * visual member is an auto-property tagged with the same pair of Branonia attributes, naming the
 * converter "CustomObject" and the editor "CustomVisualObject". Only Scale goes without them. No
 * member is initialized or checked here, so each stays at its default until something outside
 * assigns it.
 */
using System;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace Ivan.Gui
{
    /// <summary>
    /// Adds members only. Any behaviour comes from PrefabInternalOptions, and nothing here
    /// validates the properties or links them to one another.
    /// </summary>
    public class MapInternalOptions : PrefabInternalOptions
    {
        /// <summary>
        /// Each SpriteItem property below follows this same shape. When adding a new kind of map
        /// object, copy both attributes so it carries the same converter and editor as its
        /// siblings.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Ivan { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Wolf { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Vasya { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem HelpVasya { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Button { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Lift { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Magnet { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Bridge { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Box { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Trigger { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem OvlGun { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Door { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Casket { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Console { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Ventil { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Monkey { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Enemy { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Figures { get; set; }

        /// <summary>
        /// A plain float without attributes, so it starts at 0 until assigned. It is the only
        /// non-visual member of the class.
        /// </summary>
        public float Scale { get; set; }

        /// <summary>
        /// The Mesh2D members hold geometry rather than sprites, yet take the same attribute pair
        /// as the sprite properties above.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D Ladder { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D LiftSplines { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D PlatformsTile { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D PlatformsAngle { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D RailsTile { get; set; }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Mesh2D RailsAngle { get; set; }
        
        /// <summary>
        /// The single TextItem member. Like the others, it is null until something assigns it.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public TextItem TextIndexes { get; set; }
    }
}
