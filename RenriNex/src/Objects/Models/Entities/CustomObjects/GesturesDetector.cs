/*
 * Declares an interactive service object that holds a visual-object reference and twelve
 * editor-bindable events: four directions, each with a start, hold and end phase. It also decides
 * whether a point falls inside its active area. The collider lives in one field, which GetCollider
 * and the hidden ColliderValue property both read and write. UpdateCollider rebuilds the collider
 * from the object's components and passes play mode only when a package is attached. IsAvaliable
 * combines the Enabled flag with that collider, and the texture is a static field shared by every
 * instance.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using Vector = RenriNex.Mathematics.Vector;

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    [GenerateBooster]
    public class GesturesDetector : ServiceObject, IColliderUpdater
    {
        /// <summary>
        /// Static, so GetTexture returns this same texture for every detector; assigning it changes
        /// what all detectors report at once.
        /// </summary>
        public static Texture Texture;
        private Collider _collider;
        protected override Collider GetCollider()
        {
            return _collider;
        }

        /// <summary>
        /// Reads and writes the same field that GetCollider returns, so a collider assigned here is
        /// exactly what GetCollider hands out; it is hidden from the property browser.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Collider ColliderValue
        {
            get { return _collider; }
            set { _collider = value; }
        }

        /// <summary>
        /// Play mode is passed as true only when a package exists and reports play mode, so a
        /// detector without a package updates as it would outside play mode.
        /// </summary>
        protected override void UpdateCollider()
        {
            Collider.UpdateCollider(this, this.Components, Package != null && Package.PlayMode);
        }

        public override IEnumerable<Event> GetEvents()
        {
            // The order is fixed as left, top, bottom, right, each as start, hold, end; a property
            // that was never assigned still occupies its slot in the array.
            return new Event[] { StartMoveLeft, HoldMoveLeft, EndMoveLeft,
                                 StartMoveTop, HoldMoveTop, EndMoveTop,
                                 StartMoveBottom, HoldMoveBottom, EndMoveBottom,
                                 StartMoveRight, HoldMoveRight, EndMoveRight
            };
        }

        public override Texture GetTexture()
        {
            return Texture;
        }

        /// <summary>
        /// Always true, independent of Enabled; Enabled is checked separately in IsAvaliable.
        /// </summary>
        [BranoniaBrowsable(false)]
        public override bool IsInteractive
        {
            get { return true; }
        }

        /// <summary>
        /// Example: a disabled detector returns false at once; an enabled one with no collider or
        /// an empty collider accepts every position; otherwise only positions the collider includes
        /// are accepted.
        /// </summary>
        public bool IsAvaliable(Vector position)
        {
            if (!Enabled) return false;
            return Collider == null || (Collider.Empty || Collider.Include(position));
        }

        /// <summary>
        /// Visual object picked in the editor through the custom-object type editor, listed under
        /// the GestureRecognizer category.
        /// </summary>
        [BranoniaCategory("GestureRecognizer")]
        [BranoniaDescription("Sender description")]
        [BranoniaTypeEditor("CustomObject")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Sender")]
        public VisualObject Sender { get; set; }

        /// <summary>
        /// The twelve event properties below share one pattern: browsable under Events, marked with
        /// BranoniaUrl, and collected by GetEvents in a fixed order.
        /// </summary>
        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveLeft description")]
        [BranoniaDisplayName("StartMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveLeft description")]
        [BranoniaDisplayName("HoldMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveLeft description")]
        [BranoniaDisplayName("EndMoveLeft")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveLeft { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveTop description")]
        [BranoniaDisplayName("StartMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveTop description")]
        [BranoniaDisplayName("HoldMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveTop description")]
        [BranoniaDisplayName("EndMoveTop")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveTop { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveBottom description")]
        [BranoniaDisplayName("StartMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveBottom { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveBottom description")]
        [BranoniaDisplayName("HoldMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveBottom { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveBottom description")]
        [BranoniaDisplayName("EndMoveBottom")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveBottom { get; set; }		

        [BranoniaCategory("Events")]
        [BranoniaDescription("StartMoveRight description")]
        [BranoniaDisplayName("StartMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event StartMoveRight { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("HoldMoveRight description")]
        [BranoniaDisplayName("HoldMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event HoldMoveRight { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("EndMoveRight description")]
        [BranoniaDisplayName("EndMoveRight")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event EndMoveRight { get; set; }
    }
}
