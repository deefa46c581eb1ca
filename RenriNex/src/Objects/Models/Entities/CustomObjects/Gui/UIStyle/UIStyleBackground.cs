/*
 * A background style: an optional image plus edge shifts, each instance starting with its own copy
 * of the empty default's all-zero edges.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    [BranoniaDisplayName("Background")]
    public class UIStyleBackground : UIStyle
    {
        private UIStyleShift _edges;

        public UIStyleBackground()
        {
            // Cloning keeps each new background's edges independent, so editing them does not
            // alter DefaultConfig.BackgroudEmpty.Edges.
            _edges = DefaultConfig.BackgroudEmpty.Edges.Clone();
        }
        #region Template pattern
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Background")]
        [BranoniaDescription("Image description")]
        [BranoniaDisplayName("Image")]
        [BranoniaLink]
        [BranoniaUrl]
        public ResourceImage Image
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Edges description")]
        [BranoniaDisplayName("Edges")]
        [BranoniaTypeConverter("Expandable")]
        public UIStyleShift Edges
        {
            get
            {
                return _edges;
            }
            set
            {
                // Stores the given instance without copying, so a shift assigned here stays shared
                // with whoever else holds it.
                _edges = value;
            }
        }

        /// <summary>
        /// Defaults to 0; none of the DefaultConfig styles here set it.
        /// </summary>
        public float Scale
        {
            get;
            set;
        }
        #endregion

        public static UIStyleBackground GetDefaultStyle()
        {
            // Returns the one shared instance on every call, so changes to it affect every place
            // that uses the empty default.
            return DefaultConfig.BackgroudEmpty.Style;
        }
    }
}
