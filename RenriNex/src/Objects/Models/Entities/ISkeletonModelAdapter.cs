namespace RenriNex.Objects.Models.Entities
{
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Resources;

    /// <summary>
    /// Represents a model object to use inside spine skeleton.
    /// </summary>
    public interface ISkeletonModelAdapter
    {
        /// <summary>
        /// Gets names of the bones in the model
        /// </summary>
        /// <returns>All bones names in pair</returns>
        string[] GetBonesNames();
        
        /// <summary>
        /// Gets the position of the bone
        /// </summary>
        /// <param name="name">Bone name</param>
        /// <param name="offset">Position shift</param>
        /// <returns>Position of the bone with shift</returns>
        Vector GetBonesPosition(string name, float offset);
        
        /// <summary>
        /// Sets the mix of the animations
        /// </summary>
        /// <param name="from">First animation name</param>
        /// <param name="to">Second animation name</param>
        /// <param name="duration">Mix duration</param>
        void SetMix(string from, string to, float duration);

        /// <summary>
        /// Loads skeleton animation to the model
        /// </summary>
        /// <param name="sceletonResource">Animation recource</param>
        void Load(ResourceSkeletonAnimation sceletonResource);
        
        /// <summary>
        /// Applies animations to the skeleton model
        /// </summary>
        /// <param name="model">Skeletion instance</param>
        void Apply(Skeleton model);
    }
}
