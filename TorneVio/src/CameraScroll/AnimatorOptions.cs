/*
 * Describes one skeleton that moves alongside the scrolling camera: the object path, a sound
 * component name and a list of animation names. SkeletonAnimator reads these once when
 * CameraScrollBehavior loads. Count and GetProperty hand the animation list to the editor's
 * dynamic-property view.
 */
namespace TorneVio.CameraScroll
{
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

    [GenerateBooster]
    public class AnimatorOptions : IDynamicProperties
    {
        /// <summary>
        /// Backs Animations, Count and GetProperty, so they all read and write one list.
        /// </summary>
        private readonly StringsListImplementation _animationsList =
            new StringsListImplementation("animation", new BranoniaBrowsableAttribute(true));

        [BranoniaTypeEditor("VisualObjectPath")]
        public string ObjectPath { get; set; }

        /// <summary>
        /// Name of a SoundComponent on the skeleton. If no component has this name,
        /// SkeletonAnimator logs a warning and moves the skeleton without sound.
        /// </summary>
        public string SoundConponent { get; set; }

        [BranoniaBrowsable(false)]
        public string[] Animations
        {
            get
            {
                // Each name must match a SkeletonAnimation component on the skeleton. Names that
                // don't match are skipped with a warning, and at least one must match.
                return this._animationsList.StringsListItems;
            }

            set
            {
                this._animationsList.StringsListItems = value;
            }
        }

        [BranoniaBrowsable(false)]
        public int Count
        {
            get
            {
                return this._animationsList.Count;
            }
        }

        public IDynamicProperty GetProperty(int index)
        {
            return this._animationsList.GetProperty(index);
        }
    }
}
