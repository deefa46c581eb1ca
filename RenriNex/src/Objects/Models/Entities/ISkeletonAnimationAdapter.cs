namespace RenriNex.Objects.Models.Entities
{
    /// <summary>
    /// Represents an animation object to use inside spine skeleton.
    /// </summary>
    public interface ISkeletonAnimationAdapter
    {
        /// <summary>
        /// Applys animation
        /// </summary>
        /// <param name="time">Passed time</param>
        /// <param name="model">Skeleton instance</param>
        void Apply(float time, Skeleton model);
        
        /// <summary>
        /// Starts animation
        /// </summary>
        void Start();
        
        /// <summary>
        /// Finishes animation
        /// </summary>
        void Finish();
        
        /// <summary>
        /// Gets the duration of the animation
        /// </summary>
        float Duration { get; }
        
        /// <summary>
        /// Gets or sets value indicating that animation is reversed (or not).
        /// </summary>
        bool Reverse { get; set; }
        
        /// <summary>
        /// Gets or sets value indicating that animation is circled (or not).
        /// </summary>
        bool Circled { get; set; }
        
        /// <summary>
        /// Gets or sets value indicating that animation goes to (or not) the start pose.
        /// </summary>
        bool BackToStartPose { get; set; }
    }
}
