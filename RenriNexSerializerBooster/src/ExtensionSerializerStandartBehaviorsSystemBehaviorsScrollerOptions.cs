/*
 * Maps the ScrollerOptions settings onto the engine's static serialization: nine members in a
 * fixed order, made up of a page-name array, an indicator name, four floats and three Event links.
 * The header, CloneMembers, Serialize and Deserialize all walk them in that same order. Value
 * members are copied directly, while the array and the events go through dedicated string-array
 * and url helpers on the clone or stream context.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Events;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор параметров скроллера.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsScrollerOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScrollerOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Four float members get a non-null fourth argument here: 512 for PageSize, 1 for both
            // scales and 0.3 for AnimationDuration. Every other member gets null.
            e.AddProperty("PagesObjectsNames", "System.String[]", typeof(string[]), null);
            e.AddProperty("ScrollerIndicator", "System.String", typeof(string), null);
            e.AddProperty("PageSize", "System.Single", typeof(float), 512F);
            e.AddProperty("CurrentPageScale", "System.Single", typeof(float), 1F);
            e.AddProperty("PagesScale", "System.Single", typeof(float), 1F);
            e.AddProperty("AnimationDuration", "System.Single", typeof(float), 0.3F);
            e.AddProperty("StartScroll", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("EndScroll", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("PageChanged", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new ScrollerOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as ScrollerOptions;
            var copy = target as ScrollerOptions;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            // Only the array goes through CloneStringArray. The single ScrollerIndicator string is
            // assigned directly, which shares nothing mutable because .NET strings are immutable.
            copy.PagesObjectsNames = e.CloneStringArray(original.PagesObjectsNames);
            copy.ScrollerIndicator = original.ScrollerIndicator;
            copy.PageSize = original.PageSize;
            copy.CurrentPageScale = original.CurrentPageScale;
            copy.PagesScale = original.PagesScale;
            copy.AnimationDuration = original.AnimationDuration;
            // The three events are cloned with CloneUrl and written with WriteUrl, so they are
            // handled as links instead of being copied inline as the floats are.
            copy.StartScroll = e.CloneUrl<Event>(original.StartScroll);
            copy.EndScroll = e.CloneUrl<Event>(original.EndScroll);
            copy.PageChanged = e.CloneUrl<Event>(original.PageChanged);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var options = (ScrollerOptions)value;
            // The layout is positional: array, string, four floats, three event urls. A reader
            // that skips or reorders a step would assign the following values to the wrong
            // members.
            e.WriteStringArray(options.PagesObjectsNames);
            e.Write(options.ScrollerIndicator);
            e.Write(options.PageSize);
            e.Write(options.CurrentPageScale);
            e.Write(options.PagesScale);
            e.Write(options.AnimationDuration);
            e.WriteUrl<Event>(options.StartScroll);
            e.WriteUrl<Event>(options.EndScroll);
            e.WriteUrl<Event>(options.PageChanged);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (ScrollerOptions)value;
            // Pairs with WriteStringArray and must come first because the array was written first.
            options.PagesObjectsNames = e.ReadStringArray1();
            options.ScrollerIndicator = e.ReadString();
            options.PageSize = e.Read<float>();
            options.CurrentPageScale = e.Read<float>();
            options.PagesScale = e.Read<float>();
            options.AnimationDuration = e.Read<float>();
            options.StartScroll = e.ReadUrl<Event>();
            options.EndScroll = e.ReadUrl<Event>();
            options.PageChanged = e.ReadUrl<Event>();
        }
    }
}
