/*
 * Gives frames a typed update hook, with Update forwarding its untyped source to OnUpdate.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Objects.Models.Abstracts;

    public class BasicAnimationFrame<TObject> : BasicAnimationFrame
        where TObject : VisualObject
    {

        public virtual void OnUpdate(TObject source)
        {
        }

        public override void Update(VisualObject source)
        {
            // The as-cast passes null when the source is not a TObject, so overrides must handle
            // null.
            this.OnUpdate(source as TObject);
        }
    }
}
