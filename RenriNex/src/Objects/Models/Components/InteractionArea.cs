using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Replaces the owner's touch area in play mode by the shape of Geometry (see
    /// Collider.UpdateCollider).
    /// </summary>
    [GenerateBooster]
    public class InteractionArea : ObjectComponent<VisualObject>
    {
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Interaction")]
        [BranoniaDisplayName("Geometry")]
        [BranoniaDescription("Geometry description")]
        [BranoniaTypeEditor("CustomObject")]
        public Geometry Geometry { get; set; }
    }
}
