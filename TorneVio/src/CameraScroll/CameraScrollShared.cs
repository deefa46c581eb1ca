/*
 * Holds the editable settings shared by CameraScrollBehavior: paths to the two GUI buttons, the
 * GUI script name, step size and timing, bound modes, the start and stop events, and the list of
 * animators. The default-value attributes repeat the property initializers as literal text.
 * Animators, Count and GetProperty all work on one internal list, so the editor sees each
 * AnimatorOptions as a dynamic property.
 */
namespace TorneVio.CameraScroll
{
    using RenriNex.Core;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Scripting;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

    /// <summary>
    /// Picks how LimitOffset treats one end of the scroll range.
    /// </summary>
    public enum CameraBoundsMode
    {
        /// <summary>
        /// Insets that end by half the camera's projected width.
        /// </summary>
        CameraBounds,
        /// <summary>
        /// Limits only the camera's X and adds no inset.
        /// </summary>
        CameraPosition
    }

    [GenerateBooster]
    public class CameraScrollShared : BehaviorOptions, IDynamicProperties
    {
        private readonly ListImplementation<AnimatorOptions> _animatorsList =
            new ListImplementation<AnimatorOptions>(
                "animator",
                new BranoniaBrowsableAttribute(true),
                new BranoniaTypeConverterAttribute("ClassCreater"));

        /// <summary>
        /// Matched against ActionName in the GUI scene's event bus by SetScrollEnabled.
        /// </summary>
        [BranoniaDefaultValue("\"GUI_Button.showHide\"")]
        public string GuiButtonsVisibilityScript { get; set; } = "GUI_Button.showHide";

        public CameraBoundsMode CameraLeftBoundMode { get; set; }

        public CameraBoundsMode CameraRightBoundsMode { get; set; }

        /// <summary>
        /// Path looked up in the GUI scene with FindByPath. The object must be a Prefab whose
        /// behavior is a PrefabInputEventsBehavior, or Load throws.
        /// </summary>
        [BranoniaDefaultValue(@"""DefaultLayer\buttonLeft""")]
        public string GuiButtonLeftPath { get; set; } = @"DefaultLayer\buttonLeft";

        [BranoniaDefaultValue(@"""DefaultLayer\buttonRight""")]
        public string GuiButtonRightPath { get; set; } = @"DefaultLayer\buttonRight";

        /// <summary>
        /// Distance for one button press. It is also the reference for Duration, so a step clamped
        /// to half this length takes half the time.
        /// </summary>
        [BranoniaDefaultValue("250.0f")]
        public float OffsetX { get; set; } = 250;

        [BranoniaDefaultValue("1.0f")]
        public float Duration { get; set; } = 1;

        /// <summary>
        /// Raised with the camera when a scroll starts. May be left unset.
        /// </summary>
        [BranoniaUrl]
        public Event OnStart { get; set; }

        [BranoniaUrl]
        public Event OnStop { get; set; }

        /// <summary>
        /// Passed as "time" to the GUI visibility script for both buttons.
        /// </summary>
        [BranoniaDefaultValue("0.3f")]
        public float ButtonsAnimationDuration { get; set; } = 0.3f;

        [BranoniaBrowsable(false)]
        public AnimatorOptions[] Animators
        {
            get
            {
                return this._animatorsList.ListItems;
            }

            set
            {
                this._animatorsList.ListItems = value;
            }
        }

        [BranoniaBrowsable(false)]
        public int Count
        {
            get
            {
                return this._animatorsList.Count;
            }
        }

        public IDynamicProperty GetProperty(int index)
        {
            return this._animatorsList.GetProperty(index);
        }
    }
}
