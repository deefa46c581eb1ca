/*
 * Serializes and clones ScrollerBehavior through two members: the ScrollerIndicator it refers to,
 * which goes through the engine's reference helpers, and the Loaded flag inherited from
 * Behavior<Rectangle>. CloneMembers, Serialize and Deserialize treat them in the order the header
 * lists them, indicator first and flag second.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
    using RenriNex.Objects.Models.Scripting;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор поведения для скроллера.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsScrollerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScrollerBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Indicator", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator", typeof(ScrollerIndicator), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new ScrollerBehavior();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as ScrollerBehavior;
            var copy = target as ScrollerBehavior;
            if (original == null || copy == null)
            {
                return;
            }

            // The pair is registered before CloneRef runs, so it is already known to e when the
            // indicator is cloned. Loaded is then copied by plain assignment.
            e.RegisterClone(source, copy);
            copy.Indicator = e.CloneRef<ScrollerIndicator>(original.Indicator);
            ((Behavior<Rectangle>)copy).Loaded = ((Behavior<Rectangle>)original).Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var behavior = (ScrollerBehavior)value;
            e.WriteRef<ScrollerIndicator>(behavior.Indicator);
            // The cast to Behavior<Rectangle> binds Loaded as that base type declares it, so a
            // same-named member on ScrollerBehavior, if there were one, would not be used. The
            // clone and read steps use the same cast.
            e.Write(((Behavior<Rectangle>)behavior).Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var behavior = (ScrollerBehavior)value;
            // Must read in the order Serialize wrote, the indicator reference first and then the
            // bool.
            behavior.Indicator = e.ReadRef<ScrollerIndicator>();
            ((Behavior<Rectangle>)behavior).Loaded = e.Read<bool>();
        }
    }
}
